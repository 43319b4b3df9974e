/*
 * Entry 12 data; its action sets Mp_canMoreThanMax to true and adds 0.15 to Mp_get.
 */
using UnityEngine;

public class YiWu_12 : BaseYiWu  //无限魔晶
{
    public YiWu_12()
    {
        Name = "无限魔晶";
        Id = 12;
        Info = "能量将可以突破上限！\n能量回复+1.5";
        Type = 0;

    }

}
public class YiWu_12_Action
{
    public void Action(C_Fight tFight)
    {
        tFight.tData.Mp_canMoreThanMax = true;
        tFight.tData.Mp_get += 0.15f;
    }
}
