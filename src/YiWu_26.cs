/*
 * Entry 26 data; each action call grants 1 experience when Random.Range(0, 100), an integer 0 to
 * 99, is below 33: 33 in 100.
 */
using UnityEngine;

public class YiWu_26 : BaseYiWu //经验石
{
    public YiWu_26()
    {
        Name = "经验石";
        Id = 26;
        Info = "怪物死亡时，33%概率掉落额外1点经验";
        Type = 1;
    }
}
public class YiWu_26_Action
{
    public void Action(C_Fight tFight, BaseEnemy tE)
    {
        if (Random.Range(0, 100) < 33)
        {
            tFight.AddExp(1);
        }
    }
}
