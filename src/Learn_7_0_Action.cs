/*
 * Adds 0.6 to skill 7's damage through change_DamUp, then registers a new Learn_7_0 of its own
 * type again.
 */
using System;
using UnityEngine;

public class Learn_7_0_Action
{
    /*
     7_0_号技能的技能强化
         */
    public void Action(C_Fight_Learn tFightLearn)
    {
        
        // 提升伤害
        tFightLearn.change_DamUp(7,0.6);
        
        tFightLearn.All_Learns_AddLearn(new Learn_7_0());
    }
}
