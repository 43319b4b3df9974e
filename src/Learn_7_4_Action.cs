/*
 * Cuts skill 7's cooldown to 70% of its current value, so 1.0 s becomes 0.7 s.
 */
using UnityEngine;

/*
     7_4_号技能的技能强化
         */
public class Learn_7_4_Action
{
    public void Action(C_Fight_Learn tFightLearn)
    {
        int n= tFightLearn.whereLv_switchZiDan(7);
       
        C_Fight_LvUpData.U_AttackCD[n] -= C_Fight_LvUpData.U_AttackCD[n] * 0.3f;
    }
}
