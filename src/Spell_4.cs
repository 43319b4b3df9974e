/*
 * Spell 4 data; casting spawns MakeZiDan_other(0, …, 99) at a random integer point, x from -530 to
 * 760 and y from -360 to 410, both inclusive.
 */
using System;
using UnityEngine;

public class Spell_4 : BaseSpell
{
    public Spell_4()
    {
        Name = "永恒烈焰";
        Id = 4;
        Info = "在随机位置生成1团永久存在的烈焰";
        CostMp = 50;
        CD = 20;
    }

}
public class Spell_4_Action
{
    public void Action(C_Fight tFight)
    {
        Vector2 tPos = new Vector2(UnityEngine.Random.Range(-530, 761), UnityEngine.Random.Range(-360, 411));
        tFight.tShow.MakeZiDan_other(0, tPos, 99);
    }

}
