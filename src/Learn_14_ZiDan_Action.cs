/*
 * Registers seven skill 14 upgrades: three Learn_14_1 first, then one each of Learn_14_0,
 * Learn_14_2, Learn_14_3 and Learn_14_5, in that order.
 */
using UnityEngine;



public class Learn_14_ZiDan_Action 
{
    public void Action(C_Fight_Learn tFightLearn)
    {
        for (int i = 0; i < 3; i++)
        {
            tFightLearn.All_Learns_AddLearn(new Learn_14_1());
        }
        tFightLearn.All_Learns_AddLearn(new Learn_14_0());
        tFightLearn.All_Learns_AddLearn(new Learn_14_2());
        tFightLearn.All_Learns_AddLearn(new Learn_14_3());
        tFightLearn.All_Learns_AddLearn(new Learn_14_5());
    }
}
