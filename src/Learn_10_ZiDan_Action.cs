/*
 * Registers six skill 10 upgrades: two each of Learn_10_1 and Learn_10_2, interleaved, then one
 * Learn_10_0 and one Learn_10_5.
 */
using UnityEngine;



public class Learn_10_ZiDan_Action 
{
    /// <summary>
    /// 10号技能：魔能球
    /// </summary>
    public void Action(C_Fight_Learn tFightLearn)
    {
        for (int i = 0; i < 2; i++)
        {
            tFightLearn.All_Learns_AddLearn(new Learn_10_1());
            tFightLearn.All_Learns_AddLearn(new Learn_10_2());
        }
        tFightLearn.All_Learns_AddLearn(new Learn_10_0());

        tFightLearn.All_Learns_AddLearn(new Learn_10_5());
    }
}
