/*
 * Entry 22 data; its action adds 0.36 to the damage modifier DamChange_EachType[2].
 */
using UnityEngine;

public class YiWu_22 : BaseYiWu 
{
    public YiWu_22()
    {
        Name = "电之灵";
        Id = 22;
        Info = "怪物受到的电系伤害+36%";
        Type = 0;

    }

}
public class YiWu_22_Action
{
    public void Action(C_Fight tFight)
    {
        C_Fight_LvUpData.DamChange_EachType[2] += 0.36;
    }
}
