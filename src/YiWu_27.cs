using System.Collections.Generic;
using UnityEngine;

public class YiWu_27 : BaseYiWu //混沌雕像
{
    public YiWu_27()
    {
        Name = "混沌雕像";
        Id = 27;
        Info = "怪物死亡时，使随机1个英雄+0.1%伤害";
        Type = 1;
    }
}
public class YiWu_27_Action
{
    public void Action(C_Fight tFight, BaseEnemy tE)
    {
        // Collects the filled slots among the first five; entries of -1 are empty.
        List<int> tFilled = new List<int>();
        for (int i = 0;i< 5;i++)
        {
            if(C_Fight_LvUpData.U_Man[i] != -1)
            {
                tFilled.Add(i);
            }
        }
        // Throws when no slot is filled, because Range(0, 0) returns 0 and tFilled is then empty.
        int choice = tFilled[Random.Range(0, tFilled.Count)];
        // 0.001 (+0.1%) is added to the hero's damage per kill.
        tFight.tFightLearn.change_DamUp(C_Fight_LvUpData.U_Man[choice], 0.001);
    }
}
