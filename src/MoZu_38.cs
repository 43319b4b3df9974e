/*
 * Sets the display data for ability 38, a BaseMoZu with three integer level values.
 */
using UnityEngine;


public class MoZu_38 : BaseMoZu {
    public MoZu_38() {
        Name = "时空传送";
        Id = 38;
        Info = "战斗开局即获得时空传送，且时空传送效果+10/30/60%";
        Type = 0;
        JieJi = (1);
        canShu_one = new int[]{10, 30, 50};
    }
}
