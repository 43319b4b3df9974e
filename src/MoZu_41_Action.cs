/*
 * Adds 0.1 + 0.1·Lv damage to skill 14, so Lv 1 gives 0.2.
 */
using UnityEngine;


public class MoZu_41_Action {
    public void Action(C_Fight tFight, 
    BaseMoZu tMoZu)
    {
        double DamUp = 0.1 + (tMoZu.Lv * 0.1);
        tFight.tFightLearn.change_DamUp(14, DamUp);
    }
}
