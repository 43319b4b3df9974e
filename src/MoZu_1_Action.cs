/*
 * Adds 5 plus 5 per level to attack, giving 5, 10 or 15.
 */
using System;
using UnityEngine;
public class MoZu_1_Action
{
    public void Action(C_Fight tFight, BaseMoZu tMoZu)
    {
        int tiJiaJiaChengShuZhi = 5 + tMoZu.Lv * 5;
        tFight.change_Atk(tiJiaJiaChengShuZhi);
    }
}
