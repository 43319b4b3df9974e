/*
 * Entry 31 data only: name, id 31, description and Type 0.
 */
using UnityEngine;

public class YiWu_31 : BaseYiWu
{
    public YiWu_31()
    {
        Name = "圣锤";
        Id = 31;
        Info = "所有英雄造成伤害时，10%概率眩晕怪物0.5秒（火球、魔法波、火蜡烛的概率为1%）";
        Type = 0;

    }

}
