/*
 * Entry 30 data; its action starts a five-second loop that, while the fight runs, takes 7 HP
 * through cost_Hp_U and adds 0.01 to every DamChange element.
 */
using UnityEngine;

public class YiWu_30 : BaseYiWu
{
    public YiWu_30()
    {
        Name = "破败王冠";
        Id = 30;
        Info = "每5秒扣除7点生命，增加你所有英雄1%伤害";
        Type = 0;

    }

}
public class YiWu_30_Action
{
    public void Action(C_Fight tFight)
    {
        Timer.Wait(5, () =>
        {
            if (!C_Fight_LvUpData.ifFightEnd)
            {
                // At 7 HP or less neither the cost nor the bonus applies, but the loop still
                // reschedules.
                if (tFight.tData.Hp_U > 7)
                {
                    tFight.cost_Hp_U(7);
                    for (int i = 0; i < C_Fight_LvUpData.DamChange.Length; i++)
                    {
                        C_Fight_LvUpData.DamChange[i] += 0.01;
                    }
                }
                Action(tFight);
            }
        });
    }
}
