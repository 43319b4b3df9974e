/*
 * Adds 200 plus 200 per level to max HP, giving 200, 400 or 600 for Lv 0 to 2.
 */
using System;
using UnityEngine;
public class MoZu_3_Action
{
    public void Action(C_Fight tFight, BaseMoZu tMoZu)
    {
        int tiJiaJiaChengShuZhi = 200 + tMoZu.Lv * 200;
        tFight.change_HpMax(tiJiaJiaChengShuZhi);
    }
}
