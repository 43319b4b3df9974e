/*
 * Sets the display data for ability 35, with three integer level values.
 */
using UnityEngine;


public class MoZu_35 : BaseMoZu {
    public MoZu_35() {
        Name = "魔能球";
        Id = 35;
        Info = "战斗开局即获得魔能球，且魔能球伤害+10/30/60%";
        Type = 0;
        JieJi = (1);
        canShu_one = new int[]{10, 30, 50};
    }
}
