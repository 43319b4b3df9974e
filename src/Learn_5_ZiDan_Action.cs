/*
 * Registers skill 5's follow-up upgrades. It passes three separate Learn_5_5 instances, then
 * Learn_5_0, Learn_5_1 and Learn_5_2, and finally two Learn_5_7 instances through two separate
 * calls.
 */
using System;

public class Learn_5_ZiDan_Action
{
    public void Action(C_Fight_Learn tFightLearn)
    {
        for (int i = 0; i < 3; i++)
        {
            tFightLearn.All_Learns_AddLearn(new Learn_5_5());
        }
        tFightLearn.All_Learns_AddLearn(new Learn_5_0());
        tFightLearn.All_Learns_AddLearn(new Learn_5_1());
        tFightLearn.All_Learns_AddLearn(new Learn_5_2());
        tFightLearn.All_Learns_AddLearn(new Learn_5_7());
        tFightLearn.All_Learns_AddLearn(new Learn_5_7());
    }
}
