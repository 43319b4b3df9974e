/*
 * Registers nine skill 13 upgrades: three Learn_13_1 first, then one each of Learn_13_0,
 * Learn_13_2, Learn_13_3, Learn_13_4, Learn_13_5 and Learn_13_6, in that order.
 */
using UnityEngine;



public class Learn_13_ZiDan_Action 
{
    public void Action(C_Fight_Learn tFightLearn)
    {
        for (int i = 0; i < 3; i++)
        {
            tFightLearn.All_Learns_AddLearn(new Learn_13_1());
        }
        tFightLearn.All_Learns_AddLearn(new Learn_13_0());
        tFightLearn.All_Learns_AddLearn(new Learn_13_2());
        tFightLearn.All_Learns_AddLearn(new Learn_13_3());
        tFightLearn.All_Learns_AddLearn(new Learn_13_4());
        tFightLearn.All_Learns_AddLearn(new Learn_13_5());
        tFightLearn.All_Learns_AddLearn(new Learn_13_6());
    }
}
