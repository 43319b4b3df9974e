/*
 * Raises Mp_get by 0.03 + 0.03·Lv, so Lv 2 adds 0.09.
 */
using UnityEngine;


public class MoZu_4_Action {
    public void Action(C_Fight tFight, 
    BaseMoZu tMoZu)
    {
        float Mp_get = 0.03f + (tMoZu.Lv * 0.03f);
        tFight.tData.Mp_get += Mp_get;
    }
}
