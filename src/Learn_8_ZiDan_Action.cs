/*
 * Registers skill 8's follow-up upgrades through All_Learns_AddLearn. It passes three separate
 * Learn_8_2 instances and two Learn_8_1 instances, then one each of Learn_8_0, Learn_8_3,
 * Learn_8_4, Learn_8_5 and Learn_8_7.
 */
using System;

public class Learn_8_ZiDan_Action
{
    public void Action(C_Fight_Learn tFightLearn)
    {
        for (int i = 0; i < 3; i++)
        {
            tFightLearn.All_Learns_AddLearn(new Learn_8_2());
        }
        for (int i = 0; i < 2; i++)
        {
            tFightLearn.All_Learns_AddLearn(new Learn_8_1());
        }
        tFightLearn.All_Learns_AddLearn(new Learn_8_0());
        tFightLearn.All_Learns_AddLearn(new Learn_8_3());
        tFightLearn.All_Learns_AddLearn(new Learn_8_4());
        tFightLearn.All_Learns_AddLearn(new Learn_8_5());
        tFightLearn.All_Learns_AddLearn(new Learn_8_7());
    }
}
