/*
 * Sets the display data for ability 36, a BaseMoZu with three integer level values.
 */
using UnityEngine;


public class MoZu_36 : BaseMoZu {
    public MoZu_36() {
        Name = "神圣祝福";
        Id = 36;
        Info = "战斗开局即获得神圣祝福，且神圣祝福伤害+10/30/60%";
        Type = 0;
        JieJi = (1);
        canShu_one = new int[]{10, 30, 50};
    }
}
