/*
 * Registers eight skill 11 upgrades: three Learn_11_0, then two each of Learn_11_1 and Learn_11_3
 * interleaved, then one Learn_11_4.
 */
using UnityEngine;



public class Learn_11_ZiDan_Action 
{
    /// <summary>
    /// 当前技能的升级项：神圣祝福
    /// </summary>
    public void Action(C_Fight_Learn tFightLearn)
    {
        for (int i = 0; i < 3; i++)
        {
            tFightLearn.All_Learns_AddLearn(new Learn_11_0());
        }
        for (int i = 0; i < 2; i++)
        {
            tFightLearn.All_Learns_AddLearn(new Learn_11_1());
            tFightLearn.All_Learns_AddLearn(new Learn_11_3());
        }
        tFightLearn.All_Learns_AddLearn(new Learn_11_4());
    }
}
