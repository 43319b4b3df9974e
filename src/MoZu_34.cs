/*
 * Sets the display data for ability 34, with three integer level values.
 */
using UnityEngine;


public class MoZu_34 : BaseMoZu {
    public MoZu_34() {
        Name = "炎剑";
        Id = 34;
        Info = "战斗开局即获得炎剑，且炎剑伤害+10/30/60%";
        Type = 0;
        JieJi = (1);
        canShu_one = new int[]{10, 30, 50};
    }
}
