/*
 * Spell 3 data; casting schedules five MakeZiDan_other(1, …, 99) calls 0.1 s apart, the first with
 * no delay, each at a fresh randomEnemy_Pos.
 */
using System;
using UnityEngine;

public class Spell_3 : BaseSpell  //天雷滚滚
{
    public Spell_3()
    {
        Name = "天雷滚滚";
        Id = 3;
        Info = "随机施放5道雷光柱";
        CostMp = 60;
        CD = 20;
    }
}
public class Spell_3_Action
{
    public void Action(C_Fight tFight)
    {
        for (int i = 0; i < 5; i++)
        {
            Timer.Wait(i * 0.1f, () =>
            {
                tFight.tShow.MakeZiDan_other(1, tFight.tShow.randomEnemy_Pos(), 99);
            });
        }
    }
}
