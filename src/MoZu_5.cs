/*
 * Sets the display data for ability 5, with three integer level values.
 */
using UnityEngine;


public class MoZu_5 : BaseMoZu {
    public MoZu_5() {
        Name = "蓝泉";
        Id = 5;
        Info = "能量上限+100/200/300";
        Type = 0;
        canShu_one = new int[]{100, 200, 300};
    }
}
