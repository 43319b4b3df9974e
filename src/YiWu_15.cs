/*
 * Entry 15 data; its action adds 0.5 to every element of DamChange, so repeated applications
 * accumulate additively.
 */
using UnityEngine;

public class YiWu_15 : BaseYiWu  //力量之剑
{
    public YiWu_15()
    {
        Name = "力量之剑";
        Id = 15;
        Info = "所有英雄伤害+50%";
        Type = 0;

    }

}
public class YiWu_15_Action
{
    public void Action(C_Fight tFight)
    {
        for (int i = 0; i < C_Fight_LvUpData.DamChange.Length; i++)
        {
            C_Fight_LvUpData.DamChange[i] += 0.5;
        }
    }
}
