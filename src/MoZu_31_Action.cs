/*
 * Grants weapon 6 at fight start: it calls GetMan(6), drops id 6_-1 from the learn pool, applies
 * the base learn, then adds 0.1 plus 0.2 per level of damage.
 */
using System;
using UnityEngine;
public class MoZu_31_Action
{
    public void Action(C_Fight tFight, BaseMoZu tMoZu)
    {
        tFight.GetMan(6);
        tFight.tFightLearn.All_Learns_RemoveLearn_ById("6_-1");
        tFight.tFightLearn.afterLearn(new Learn_6_ZiDan());
        tFight.tFightLearn.afterLearn_checkAddHighSkill(6);
        double tiJiaJiaChengShuZhi = 0.1 + tMoZu.Lv * 0.2;
        tFight.tFightLearn.change_DamUp(6, tiJiaJiaChengShuZhi);
    }
}
