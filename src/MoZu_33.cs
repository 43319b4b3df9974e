/*
 * Sets the display data for ability 33, a BaseMoZu with three integer level values.
 */
using UnityEngine;


public class MoZu_33 : BaseMoZu {
    public MoZu_33() {
        Name = "致命毒剂";
        Id = 33;
        Info = "战斗开局即获得致命毒剂，且致命毒剂伤害+10/30/60%";
        Type = 0;
        JieJi = (1);
        canShu_one = new int[]{10, 30, 50};
    }
}
