/*
 * Entry 35 data; its action levels up through LvUp_NoNeedExp every 100 seconds, the first after
 * 100, rescheduling only while ifFightEnd is false.
 */
using UnityEngine;

public class YiWu_35 : BaseYiWu //升级宝典
{
    public YiWu_35()
    {
        Name = "升级宝典";
        Id = 35;
        Info = "每过100秒，自动升1级。升级所需经验+100%";
        Type = 0;
    }
}
public class YiWu_35_Action
{
    public void Action(C_Fight tFight)
    {
        Timer.Wait(100, () =>
        {
            if (!C_Fight_LvUpData.ifFightEnd)
            {
                tFight.LvUp_NoNeedExp();
                Action(tFight);
            }
        });
    }
}
