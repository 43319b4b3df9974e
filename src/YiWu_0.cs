/*
 * Declares YiWu entry 0: name, id and description, with no Type set.
 */
using UnityEngine;

public class YiWu_0 : BaseYiWu
{

    public YiWu_0()
    {
        Name = "天雷滚滚";
        Id = 0;
        Info = "随机施放5道雷光柱";
    }


}
