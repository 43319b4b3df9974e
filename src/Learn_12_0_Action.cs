/*
 * Passes 0.5f for skill 12 to change_DamUp, then registers another Learn_12_0.
 */
using UnityEngine;



public class Learn_12_0_Action 
{
    public void Action(C_Fight_Learn tFightLearn)
    {
        //增幅增加50%
        tFightLearn.change_DamUp(12, 0.5f);
        tFightLearn.All_Learns_AddLearn(new Learn_12_0());
    }
}
