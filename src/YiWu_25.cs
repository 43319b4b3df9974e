/*
 * Entry 25 data; its action adds 0.36 to the damage modifier DamChange_EachType[5].
 */
using UnityEngine;

public class YiWu_25 : BaseYiWu  
{
    public YiWu_25()
    {
        Name = "火之灵";
        Id = 25;
        Info = "怪物受到的火系伤害+36%";
        Type = 0;

    }

}
public class YiWu_25_Action
{
    public void Action(C_Fight tFight)
    {
        C_Fight_LvUpData.DamChange_EachType[5] += 0.36;
    }
}
