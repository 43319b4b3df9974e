/*
 * Entry 16 data; its action calls LvUp_NoNeedExp once immediately and once more after a 0.5-second
 * Timer.Wait delay.
 */
using UnityEngine;

public class YiWu_16 : BaseYiWu  
{
    public YiWu_16()
    {
        Name = "强化之星";
        Id = 16;
        Info = "立即升级2次";
        Type = 0;

    }

}
public class YiWu_16_Action
{
    public void Action(C_Fight tFight)
    {
        tFight.LvUp_NoNeedExp();
        Timer.Wait(0.5f, () =>
        {
                tFight.LvUp_NoNeedExp();
        });
    }
}
