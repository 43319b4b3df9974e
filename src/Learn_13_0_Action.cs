/*
 * Passes 0.5f for skill 13 to change_DamUp, then registers another Learn_13_0.
 */
using UnityEngine;



public class Learn_13_0_Action 
{
    public void Action(C_Fight_Learn tFightLearn)
    {
        //传送距离增加50%
        tFightLearn.change_DamUp(13, 0.5f);
        tFightLearn.All_Learns_AddLearn(new Learn_13_0());
    }
}
