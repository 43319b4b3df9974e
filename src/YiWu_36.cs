/*
 * Entry 36 data only: name, id 36, description and Type 0.
 */
using UnityEngine;

public class YiWu_36 : BaseYiWu //智慧之叶
{
    public YiWu_36()
    {
        Name = "智慧之叶";
        Id = 36;
        Info = "升级所需经验降低25%";
        Type = 0;
    }
}
