/*
 * Adds 3 plus 2 per level to the crit rate, giving 3, 5 or 7.
 */
using System;
using UnityEngine;
public class MoZu_2_Action
{
    public void Action(C_Fight tFight, BaseMoZu tMoZu)
    {
        int tiJiaJiaChengShuZhi = 3 + tMoZu.Lv * 2;
        tFight.change_Crt(tiJiaJiaChengShuZhi);
    }
}
