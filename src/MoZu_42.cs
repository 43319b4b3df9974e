/*
 * Sets the display data for ability 42, whose three level values count down.
 */
using UnityEngine;


public class MoZu_42 : BaseMoZu {
    public MoZu_42() {
        Name = "感悟";
        Id = 42;
        Info = "每10/8/6秒，获得1经验";
        Type = 0;
        canShu_one = new int[]{10, 8, 6};
    }
}
