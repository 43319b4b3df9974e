/*
 * Sets the display data for ability 39, with three integer level values.
 */
using UnityEngine;


public class MoZu_39 : BaseMoZu {
    public MoZu_39() {
        Name = "雷光柱";
        Id = 39;
        Info = "战斗开局即获得雷光柱，且雷光柱伤害+10/30/60%";
        Type = 0;
        JieJi = (1);
        canShu_one = new int[]{10, 30, 50};
    }
}
