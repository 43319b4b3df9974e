/*
 * Raises weapon 0's damage factor: Lv 0, 1 and 2 give 0.1, 0.2 and 0.3.
 */
using System;
using UnityEngine;
public class MoZu_10_Action
{
    public void Action(C_Fight tFight, BaseMoZu tMoZu)
    {
        double tiJiaJiaChengShuZhi = 0.1 + tMoZu.Lv * 0.1;
        tFight.tFightLearn.change_DamUp(0, tiJiaJiaChengShuZhi);
    }
}
