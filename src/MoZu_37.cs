/*
 * Sets the display data for ability 37, a BaseMoZu with three integer level values.
 */
using UnityEngine;


public class MoZu_37 : BaseMoZu {
    public MoZu_37() {
        Name = "怪物召唤";
        Id = 37;
        Info = "战斗开局即获得怪物召唤，且怪物召唤伤害+10/30/60%";
        Type = 0;
        JieJi = (1);
        canShu_one = new int[]{10, 30, 50};
    }
}
