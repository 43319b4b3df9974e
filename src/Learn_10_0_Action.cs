/*
 * Passes 0.6 for skill 10 to change_DamUp, then registers another Learn_10_0 instance.
 */
using UnityEngine;



public class Learn_10_0_Action 
{
    public void Action(C_Fight_Learn tFightLearn)
    {        
        tFightLearn.change_DamUp(10, 0.6);
        tFightLearn.All_Learns_AddLearn(new Learn_10_0());
    }
}
