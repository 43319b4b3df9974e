/*
 * Adds 0.1 + 0.1·Lv damage to skill 13, so Lv 2 gives 0.3.
 */
using UnityEngine;


public class MoZu_40_Action {
    public void Action(C_Fight tFight, 
    BaseMoZu tMoZu)
    {
        double DamUp = 0.1 + (tMoZu.Lv * 0.1);
        tFight.tFightLearn.change_DamUp(13, DamUp);
    }
}
