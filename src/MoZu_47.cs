/*
 * Sets the display data for ability 47, with integer level values 1, 2 and 3.
 */
using UnityEngine;


public class MoZu_47 : BaseMoZu {
    public MoZu_47() {
        Name = "火球穿透";
        Id = 47;
        Info = "每发火球50%概率穿透+1/2/3";
        Type = 0;
        JieJi = (1);
        canShu_one = new int[]{1, 2, 3};
    }
}
