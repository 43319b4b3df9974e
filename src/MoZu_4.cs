/*
 * Sets the display data for ability 4, whose three level values are strings.
 */
using UnityEngine;


public class MoZu_4 : BaseMoZu {
    public MoZu_4() {
        Name = "超然";
        Id = 4;
        Info = "能量回复+0.5/1/1.5";
        Type = 0;
        canShu_two = new string[]{"0.3", "0.6", "0.9"};
    }
}
