/*
 * Sets the display data for ability 44, with both integer and string arrays of level values.
 */
using UnityEngine;


public class MoZu_44 : BaseMoZu {
    public MoZu_44() {
        Name = "灵魂契约";
        Id = 44;
        Info = "每6秒，扣除3/4/5点生命，获得1/2/3经验和能量";
        Type = 0;
        canShu_one = new int[]{3, 4, 5};
        canShu_two = new string[]{"1", "2", "3"};
    }
}
