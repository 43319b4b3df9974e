/*
 * Entry 23 data; its action adds 0.36 to the damage modifier DamChange_EachType[3].
 */
using UnityEngine;

public class YiWu_23 : BaseYiWu 
{
    public YiWu_23()
    {
        Name = "能量之灵";
        Id = 23;
        Info = "怪物受到的能量伤害+36%";
        Type = 0;

    }

}
public class YiWu_23_Action
{
    public void Action(C_Fight tFight)
    {
        C_Fight_LvUpData.DamChange_EachType[3] += 0.36;
    }
}
