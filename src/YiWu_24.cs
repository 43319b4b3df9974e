/*
 * Entry 24 data; its action adds 0.36 to the damage modifier DamChange_EachType[4], cumulatively.
 */
using UnityEngine;

public class YiWu_24 : BaseYiWu  //毒之灵
{
    public YiWu_24()
    {
        Name = "毒之灵";
        Id = 24;
        Info = "怪物受到的毒系伤害+36%";
        Type = 0;

    }

}
public class YiWu_24_Action
{
    public void Action(C_Fight tFight)
    {
        C_Fight_LvUpData.DamChange_EachType[4] += 0.36;
    }
}
