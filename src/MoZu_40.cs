/*
 * Sets the display data for ability 40, with three integer level values.
 */
using UnityEngine;


public class MoZu_40 : BaseMoZu {
    public MoZu_40() {
        Name = "时空传送效果";
        Id = 40;
        Info = "时空传送效果+10/20/30%";
        Type = 0;
        canShu_one = new int[]{10, 20, 30};
    }
}
