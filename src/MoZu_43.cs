/*
 * Sets the display data for ability 43, with three integer level values.
 */
using UnityEngine;


public class MoZu_43 : BaseMoZu {
    public MoZu_43() {
        Name = "刷新";
        Id = 43;
        Info = "获得2/3/4刷新";
        Type = 0;
        canShu_one = new int[]{2, 3, 4};
    }
}
