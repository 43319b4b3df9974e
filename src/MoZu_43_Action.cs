/*
 * Adds 2 + Lv to RefreshLearnTime, so Lv 1 adds 3.
 */
using UnityEngine;


public class MoZu_43_Action {
    public void Action(C_Fight tFight, 
    BaseMoZu tMoZu)
    {
        tFight.tData.RefreshLearnTime += 2 + tMoZu.Lv;
    }
}
