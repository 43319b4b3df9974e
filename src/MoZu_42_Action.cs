/*
 * Grants 1 exp every 10 − 2·Lv seconds, for example 6 at Lv 2, rescheduling itself until the fight
 * ends.
 */
using UnityEngine;


public class MoZu_42_Action {
    public void Action(C_Fight tFight, 
    BaseMoZu tMoZu)
    {
        Timer.Wait(10 - (tMoZu.Lv * 2), delegate {
            if (!C_Fight_LvUpData.ifFightEnd)
            {
                tFight.AddExp(1);
                Action(tFight, tMoZu);
            }
        });
    }
}
