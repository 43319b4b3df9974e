/*
 * Registers skill 6's follow-up upgrades. It passes two separate Learn_6_6 instances, then one
 * each of Learn_6_0, Learn_6_1, Learn_6_2, Learn_6_3 and Learn_6_4.
 */
using System;

public class Learn_6_ZiDan_Action
{
    public void Action(C_Fight_Learn tFightLearn)
    {
        for (int i = 0; i < 2; i++)
        {
            tFightLearn.All_Learns_AddLearn(new Learn_6_6());
        }
        tFightLearn.All_Learns_AddLearn(new Learn_6_0());
        tFightLearn.All_Learns_AddLearn(new Learn_6_1());
        tFightLearn.All_Learns_AddLearn(new Learn_6_2());
        tFightLearn.All_Learns_AddLearn(new Learn_6_3());
        tFightLearn.All_Learns_AddLearn(new Learn_6_4());
    }
}
