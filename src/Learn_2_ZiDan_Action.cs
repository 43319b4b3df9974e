/*
 * Registers the follow-up upgrades for skill 2 through All_Learns_AddLearn. It passes two separate
 * Learn_2_2 instances, then one each of Learn_2_0, Learn_2_1, Learn_2_3 and Learn_2_5.
 */
using System;
using UnityEngine;

public class Learn_2_ZiDan_Action
{
    public void Action(C_Fight_Learn tFightLearn)
        {
              for (int i = 0; i < 2; i++)
              { 
                  tFightLearn.All_Learns_AddLearn(new Learn_2_2());
              }
              tFightLearn.All_Learns_AddLearn(new Learn_2_0());
              
              tFightLearn.All_Learns_AddLearn(new Learn_2_1());
              tFightLearn.All_Learns_AddLearn(new Learn_2_3());
              tFightLearn.All_Learns_AddLearn(new Learn_2_5());
        }
}
