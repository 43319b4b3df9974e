/*
 * Registers skill 4's follow-up upgrades. It passes three separate Learn_4_2 instances, then one
 * each of Learn_4_0, Learn_4_1 and Learn_4_3.
 */
using System;

public class Learn_4_ZiDan_Action
{
    public void Action(C_Fight_Learn tFightLearn)
    {
        for (int i = 0; i < 3; i++)
        {
            tFightLearn.All_Learns_AddLearn(new Learn_4_2());
        }
        tFightLearn.All_Learns_AddLearn(new Learn_4_0());
        tFightLearn.All_Learns_AddLearn(new Learn_4_1());
        tFightLearn.All_Learns_AddLearn(new Learn_4_3());
    }
}
