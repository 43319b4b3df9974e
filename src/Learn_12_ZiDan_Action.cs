/*
 * Registers six skill 12 upgrades: two each of Learn_12_1 and Learn_12_2, interleaved, then one
 * Learn_12_0 and one Learn_12_4.
 */
using UnityEngine;



public class Learn_12_ZiDan_Action 
{
    public void Action(C_Fight_Learn tFightLearn)
    {        
        for (int i = 0; i < 2; i++)
        {
            tFightLearn.All_Learns_AddLearn(new Learn_12_1());
            tFightLearn.All_Learns_AddLearn(new Learn_12_2());
        }
        tFightLearn.All_Learns_AddLearn(new Learn_12_0());
        tFightLearn.All_Learns_AddLearn(new Learn_12_4());       
    }
}
