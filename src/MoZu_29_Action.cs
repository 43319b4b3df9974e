/*
 * Grants weapon 4 at fight start: it calls GetMan(4), drops id 4_-1 from the learn pool, applies
 * the base learn, then adds 0.1 plus 0.2 per level of damage.
 */
using System;
using UnityEngine;
public class MoZu_29_Action
{
    public void Action(C_Fight tFight, BaseMoZu tMoZu)
    {
        tFight.GetMan(4);
        tFight.tFightLearn.All_Learns_RemoveLearn_ById("4_-1");
        tFight.tFightLearn.afterLearn(new Learn_4_ZiDan());
        tFight.tFightLearn.afterLearn_checkAddHighSkill(4);
        double tiJiaJiaChengShuZhi = 0.1 + tMoZu.Lv * 0.2;
        tFight.tFightLearn.change_DamUp(4, tiJiaJiaChengShuZhi);
    }
}
