/*
 * Entry 28 data only: name, id 28, description and Type 1.
 */
using UnityEngine;

public class YiWu_28 : BaseYiWu //毒虫
{
    public YiWu_28()
    {
        Name = "毒虫";
        Id = 28;
        Info = "施加中毒时，施加层数+1";
        Type = 1;
    }
}
