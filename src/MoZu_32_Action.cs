/*
 * Grants weapon 7 at fight start: it calls GetMan(7), drops id 7_-1 from the learn pool, applies
 * the base learn, then adds 0.1 plus 0.2 per level of damage.
 */
using System;
using UnityEngine;
public class MoZu_32_Action
{
    public void Action(C_Fight tFight, BaseMoZu tMoZu)
    {
        tFight.GetMan(7);
        tFight.tFightLearn.All_Learns_RemoveLearn_ById("7_-1");
        tFight.tFightLearn.afterLearn(new Learn_7_ZiDan());
        tFight.tFightLearn.afterLearn_checkAddHighSkill(7);
        double tiJiaJiaChengShuZhi = 0.1 + tMoZu.Lv * 0.2;
        tFight.tFightLearn.change_DamUp(7, tiJiaJiaChengShuZhi);
    }
}
