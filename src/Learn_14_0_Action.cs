/*
 * Passes 0.6 for skill 14 to change_DamUp, then registers another Learn_14_0.
 */
using UnityEngine;



public class Learn_14_0_Action 
{
    public void Action(C_Fight_Learn tFightLearn)
    {
        //雷光柱伤害增加60%
        tFightLearn.change_DamUp(14, 0.6);
        tFightLearn.All_Learns_AddLearn(new Learn_14_0());
    }
}
