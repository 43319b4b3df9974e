/*
 * Entry 21 data; its action adds 0.36 to the damage modifier DamChange_EachType[1].
 */
using UnityEngine;

public class YiWu_21 : BaseYiWu 
{
    public YiWu_21()
    {
        Name = "土之灵";
        Id = 21;
        Info = "怪物受到的物理伤害+36%";
        Type = 0;

    }

}
public class YiWu_21_Action
{
    public void Action(C_Fight tFight)
    {
        C_Fight_LvUpData.DamChange_EachType[1] += 0.36;
    }
}
