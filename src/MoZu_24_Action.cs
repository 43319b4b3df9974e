/*
 * Heals 2 plus 2 per level through heal_Hp_U, giving 2, 4 or 6.
 */
using System;
using UnityEngine;
public class MoZu_24_Action
{
    public void Action(C_Fight tFight, BaseMoZu tMoZu)
    {
        int tiJiaJiaChengShuZhi = 2 + tMoZu.Lv * 2;
        tFight.heal_Hp_U(tiJiaJiaChengShuZhi);
    }
}
