/*
 * Sets the display data for ability 48, with three integer level values.
 */
using UnityEngine;


public class MoZu_48 : BaseMoZu {
    public MoZu_48() {
        Name = "禁令";
        Id = 48;
        Info = "获得2/3/4次屏蔽次数";
        Type = 0;
        canShu_one = new int[]{2, 3, 4};
    }
}
