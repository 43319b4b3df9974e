/*
 * Raises skill 9's cooldown by 20% of its current value, so 1.5 s becomes 1.8 s.
 */
using UnityEngine;

public class Learn_9_2_Action
{
    /*
    9_2_号技能的技能强化
        */
    public void Action(C_Fight_Learn tFightLearn)
    {
        int n= tFightLearn.whereLv_switchZiDan(9);
        C_Fight_LvUpData.U_AttackCD[n] += C_Fight_LvUpData.U_AttackCD[n] * 0.2f;
        
    }
}
