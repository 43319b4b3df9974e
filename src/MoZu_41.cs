/*
 * Sets the display data for ability 41, with three integer level values.
 */
using UnityEngine;


public class MoZu_41 : BaseMoZu {
    public MoZu_41() {
        Name = "雷光柱伤害";
        Id = 41;
        Info = "雷光柱伤害+10/20/30%";
        Type = 0;
        canShu_one = new int[]{10, 20, 30};
    }
}
