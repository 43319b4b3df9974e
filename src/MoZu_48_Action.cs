/*
 * Adds 2 + Lv to Ban_Time, so Lv 0 adds 2 and Lv 2 adds 4.
 */
using UnityEngine;


public class MoZu_48_Action {
    public void Action(C_Fight tFight, 
    BaseMoZu tMoZu)
    {
        tFight.tData.Ban_Time += 2 + tMoZu.Lv;
    }
}
