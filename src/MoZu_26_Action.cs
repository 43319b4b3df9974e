/*
 * Grants weapon 1 at fight start: it calls GetMan(1), drops id 1_-1 from the learn pool, applies
 * the base learn, then adds 0.1 plus 0.2 per level of damage.
 */
using System;
using UnityEngine;
public class MoZu_26_Action
{
    public void Action(C_Fight tFight, BaseMoZu tMoZu)
    {
        tFight.GetMan(1);
        tFight.tFightLearn.All_Learns_RemoveLearn_ById("1_-1");
        tFight.tFightLearn.afterLearn(new Learn_1_ZiDan());
        tFight.tFightLearn.afterLearn_checkAddHighSkill(1);
        double tiJiaJiaChengShuZhi = 0.1 + tMoZu.Lv * 0.2;
        tFight.tFightLearn.change_DamUp(1, tiJiaJiaChengShuZhi);
    }
}
