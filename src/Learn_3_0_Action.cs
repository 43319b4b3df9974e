/*
 * Adds 0.6 to skill 3's damage through change_DamUp, then registers a new Learn_3_0 again.
 */
using System;
using UnityEngine;

public class Learn_3_0_Action
{
    /*
     3_号技能的技能强化
         */
    public void Action(C_Fight_Learn tFightLearn)
    {
        tFightLearn.change_DamUp(3, 0.6);
        tFightLearn.All_Learns_AddLearn(new Learn_3_0());
    }
}
