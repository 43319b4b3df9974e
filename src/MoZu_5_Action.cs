/*
 * Raises max MP by 100 + 100·Lv, so Lv 2 adds 300.
 */
using UnityEngine;


public class MoZu_5_Action {
    public void Action(C_Fight tFight, 
    BaseMoZu tMoZu)
    {
        int MpMaxUp = 100 + (tMoZu.Lv * 100);
        tFight.tFightSpell.change_MpMax(MpMaxUp);
    }
}
