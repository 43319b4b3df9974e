/*
 * Entry 18 data with Type -1; its action subtracts 0.5 from every DamChange element, and each
 * Action_AfterGWDead call adds 1 mana through change_Mp.
 */
using UnityEngine;

public class YiWu_18 : BaseYiWu //能量宝衣
{
    public YiWu_18()
    {
        Name = "能量宝衣";
        Id = 18;
        Info = "所有英雄伤害-50%，每击杀1只怪物，获得1能量";
        Type = -1;
    }
}
public class YiWu_18_Action
{
    public void Action(C_Fight tFight)
    {
        for (int i = 0; i < C_Fight_LvUpData.DamChange.Length; i++)
        {
            C_Fight_LvUpData.DamChange[i] += -0.5;
        }
    }
    public void Action_AfterGWDead(C_Fight tFight, BaseEnemy tE)
    {
        tFight.tFightSpell.change_Mp(1);
    }
}
