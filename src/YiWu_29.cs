/*
 * Entry 29 data; while the fight runs, its action drops a burst of rocks through
 * MakeZiDan_GunShi_One, then reschedules itself 15 to 20 whole seconds later.
 */
using UnityEngine;

public class YiWu_29 : BaseYiWu
{
    public YiWu_29()
    {
        Name = "疯狂滚石";
        Id = 29;
        Info = "每隔一段时间，会滚下几颗滚石，滚石会将怪物推后并造成少量物理伤害";
        Type = 0;

    }

}
public class YiWu_29_Action
{
    public void Action(C_Fight tFight)
    {
        if (!C_Fight_LvUpData.ifFightEnd)
        {
            // The bound is redrawn on every pass, from 3 to 5, so rocks 0 to 2 always fall and
            // later ones depend on each new draw.
            for (int i = 0; i < Random.Range(3, 6); i++)
            {
                // Rock i waits i×0.9, i×1.0 or i×1.1 seconds.
                Timer.Wait(i * 0.1f * (9 + Random.Range(0, 3)), () =>
                {
                    tFight.tShow.MakeZiDan_GunShi_One();
                });
            }
            Timer.Wait(Random.Range(15, 21), () =>
            {
                Action(tFight);
            });
        }
    }
}
