/*
 * Every 5 seconds until the fight ends, it raises max HP by 2 + 2·Lv, for example 6 at Lv 2.
 */
using UnityEngine;


public class MoZu_46_Action {
    public void Action(C_Fight tFight, 
    BaseMoZu tMoZu)
    {
        Timer.Wait(5, delegate {
            if (!C_Fight_LvUpData.ifFightEnd)
            {
                int HpMaxUp = 2 + tMoZu.Lv * 2;
                tFight.change_HpMax(HpMaxUp);
                Action(tFight, tMoZu);
            }
        });
    }
}
