/*
 * Sets the display data for ability 46, with three integer level values.
 */
using UnityEngine;


public class MoZu_46 : BaseMoZu {
    public MoZu_46() {
        Name = "加固";
        Id = 46;
        Info = "每5秒，防线生命上限+2/4/6";
        Type = 0;
        canShu_one = new int[]{2, 4, 6};
    }
}
