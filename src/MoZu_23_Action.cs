/*
 * Grants 2 plus Lv experience, so Lv 0 to 2 gives 2 to 4.
 */
using System;
using UnityEngine;
public class MoZu_23_Action
{
    public void Action(C_Fight tFight, BaseMoZu tMoZu)
    {
        int tiJiaJiaChengShuZhi = 2 + tMoZu.Lv;
        tFight.AddExp(tiJiaJiaChengShuZhi);
    }
}
