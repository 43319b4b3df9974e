/*
 * Adds 0.6 to skill 8's value through change_DamUp, then registers a new Learn_8_0 again.
 */
using UnityEngine;

public class Learn_8_0_Action
{
    /*
     8_0_号技能的技能强化
         */
    public void Action(C_Fight_Learn tFightLearn)
    {
        // 提升伤害
        tFightLearn.change_DamUp(8,0.6);
        
        tFightLearn.All_Learns_AddLearn(new Learn_8_0());
    }
}
