/*
 * Registers skill 3's follow-up upgrades through All_Learns_AddLearn. It passes two separate
 * Learn_3_3 instances, then one each of Learn_3_0, Learn_3_1, Learn_3_2, Learn_3_4 and Learn_3_5,
 * each as a new object.
 */
using System;

public class Learn_3_ZiDan_Action
{
    public void Action(C_Fight_Learn tFightLearn)
    {
        for (int i = 0; i < 2; i++)
        {
            tFightLearn.All_Learns_AddLearn(new Learn_3_3());
        }
        tFightLearn.All_Learns_AddLearn(new Learn_3_0());
        tFightLearn.All_Learns_AddLearn(new Learn_3_1());
        tFightLearn.All_Learns_AddLearn(new Learn_3_2());
        tFightLearn.All_Learns_AddLearn(new Learn_3_4());
        tFightLearn.All_Learns_AddLearn(new Learn_3_5());
    }
}
