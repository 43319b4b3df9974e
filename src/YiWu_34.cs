/*
 * Entry 34 data only: name, id 34, description and Type 0.
 */
using UnityEngine;

public class YiWu_34 : BaseYiWu //守护之树
{
    public YiWu_34()
    {
        Name = "守护之树";
        Id = 34;
        Info = "每当受到伤害，在45秒后回复1点生命。撑住就是胜利";
        Type = 0;
    }
}
