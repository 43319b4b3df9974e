/*
 * Cuts skill 6's cooldown to 75% of its current value and adds 0.2 damage through change_DamUp.
 */
using UnityEngine;

public class Learn_6_4_Action
{
    /*
     6_4_号技能的技能强化
         */
    public void Action(C_Fight_Learn tFightLearn)
    {
        // 提升伤害
        int n= tFightLearn.whereLv_switchZiDan(6);
       
        // The cut is relative: 1.6 s becomes 1.2 s, and a second pick gives 0.9 s.
        C_Fight_LvUpData.U_AttackCD[n] -= C_Fight_LvUpData.U_AttackCD[n] * 0.25f;
        tFightLearn.change_DamUp(6,0.2);
    }
}
