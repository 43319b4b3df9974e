/*
 * Registers skill 7's follow-up upgrades through All_Learns_AddLearn. Learn_7_1 gets three
 * separate instances, while Learn_7_0, Learn_7_2, Learn_7_3, Learn_7_4, Learn_7_6 and Learn_7_7
 * each get one, passed in that order.
 */
using System;
using UnityEngine;

public class Learn_7_ZiDan_Action
{
    public void Action(C_Fight_Learn tFightLearn)
    {
        for (int i = 0; i < 3; i++)
        {
            tFightLearn.All_Learns_AddLearn(new Learn_7_1());
        }
        tFightLearn.All_Learns_AddLearn(new Learn_7_0());
        tFightLearn.All_Learns_AddLearn(new Learn_7_2());
        tFightLearn.All_Learns_AddLearn(new Learn_7_3());
        tFightLearn.All_Learns_AddLearn(new Learn_7_4());
        tFightLearn.All_Learns_AddLearn(new Learn_7_6());
        tFightLearn.All_Learns_AddLearn(new Learn_7_7());
    }
}
