/*
 * Registers four skill 1 upgrades, slots 0, 1, 2 and 5, then adds a YiWu_33 straight to the
 * fight's All_YiWu list instead of through All_Learns_AddLearn.
 */
using UnityEngine;



public class Learn_1_ZiDan_Action 
{
    /// <summary>
    /// 当前技能的行为项：怒熊
    /// </summary>
    public void Action(C_Fight_Learn tFightLearn)
    {
        tFightLearn.All_Learns_AddLearn(new Learn_1_0());
        tFightLearn.All_Learns_AddLearn(new Learn_1_1());
        tFightLearn.All_Learns_AddLearn(new Learn_1_2());
        tFightLearn.All_Learns_AddLearn(new Learn_1_5());
        tFightLearn.tFight.tFightYiWu.All_YiWu.Add(new YiWu_33());
    }
}
