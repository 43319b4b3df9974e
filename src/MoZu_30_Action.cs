/*
 * Grants weapon 5 at fight start: it calls GetMan(5), drops id 5_-1 from the learn pool, applies
 * the base learn, then adds 0.1 plus 0.2 per level of damage.
 */
using System;
using UnityEngine;
public class MoZu_30_Action
{
    public void Action(C_Fight tFight, BaseMoZu tMoZu)
    {
        tFight.GetMan(5);
        tFight.tFightLearn.All_Learns_RemoveLearn_ById("5_-1");
        tFight.tFightLearn.afterLearn(new Learn_5_ZiDan());
        tFight.tFightLearn.afterLearn_checkAddHighSkill(5);
        double tiJiaJiaChengShuZhi = 0.1 + tMoZu.Lv * 0.2;
        tFight.tFightLearn.change_DamUp(5, tiJiaJiaChengShuZhi);
    }
}
