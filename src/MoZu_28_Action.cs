/*
 * Grants weapon 3 at fight start: it calls GetMan(3), drops id 3_-1 from the learn pool, applies
 * the base learn, then adds 0.1 plus 0.2 per level of damage.
 */
using System;
using UnityEngine;
public class MoZu_28_Action
{
    public void Action(C_Fight tFight, BaseMoZu tMoZu)
    {
        tFight.GetMan(3);
        tFight.tFightLearn.All_Learns_RemoveLearn_ById("3_-1");
        tFight.tFightLearn.afterLearn(new Learn_3_ZiDan());
        tFight.tFightLearn.afterLearn_checkAddHighSkill(3);
        double tiJiaJiaChengShuZhi = 0.1 + tMoZu.Lv * 0.2;
        tFight.tFightLearn.change_DamUp(3, tiJiaJiaChengShuZhi);
    }
}
