/*
 * Adds 0.6 to skill 5's damage through change_DamUp, then registers a new Learn_5_0 again.
 */
using System;
using UnityEngine;

public class Learn_5_0_Action
{
    /*
     5_0_号技能的技能强化
         */
    public void Action(C_Fight_Learn tFightLearn)
    {
        // 提升伤害
        tFightLearn.change_DamUp(5,0.6);
        tFightLearn.All_Learns_AddLearn(new Learn_5_0());
    }
}
