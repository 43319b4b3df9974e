/*
 * Entry 20 data; its action adds 0.28 to DamChange_EachType[0], one slot of a per-type damage
 * modifier array.
 */
using UnityEngine;

public class YiWu_20 : BaseYiWu  //光之灵
{
    public YiWu_20()
    {
        Name = "光之灵";
        Id = 20;
        Info = "怪物受到的伤害+28%";
        Type = 0;

    }

}
public class YiWu_20_Action
{
    public void Action(C_Fight tFight)
    {
        C_Fight_LvUpData.DamChange_EachType[0] += 0.28;

    }
}
