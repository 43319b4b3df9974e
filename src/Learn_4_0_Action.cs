/*
 * Adds 0.6 to skill 4's damage through change_DamUp, then registers a new Learn_4_0 again.
 */
using System;
using UnityEngine;

public class Learn_4_0_Action
{
    /*
     4_0_号技能的技能强化
         */
    public void Action(C_Fight_Learn tFightLearn)
    {
        // 提升伤害
        tFightLearn.change_DamUp(4,0.6);
        tFightLearn.All_Learns_AddLearn(new Learn_4_0());
    }
}
