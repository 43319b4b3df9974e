/*
 * Cuts skill 8's cooldown to 75% of its current value, so 2.0 s becomes 1.5 s.
 */
using UnityEngine;

public class Learn_8_5_Action
{
    /*
     8_5_号技能的技能强化
         */
    public void Action(C_Fight_Learn tFightLearn)
    {
        int n= tFightLearn.whereLv_switchZiDan(8);
       
        C_Fight_LvUpData.U_AttackCD[n] -= C_Fight_LvUpData.U_AttackCD[n] * 0.25f;
    }
}
