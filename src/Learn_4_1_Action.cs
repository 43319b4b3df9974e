/*
 * Shortens skill 4's cooldown by a quarter and adds 0.2 damage; the slot index n comes from
 * whereLv_switchZiDan(4).
 */
using UnityEngine;

public class Learn_4_1_Action
{
    /*
     4_1_号技能的技能强化
         */
    public void Action(C_Fight_Learn tFightLearn)
    {
        // 提升伤害
        int n= tFightLearn.whereLv_switchZiDan(4);
       
        // Subtracts 25% of the current value, so repeated picks compound: 2.0 s becomes 1.5 s,
        // then 1.125 s.
        C_Fight_LvUpData.U_AttackCD[n] -= C_Fight_LvUpData.U_AttackCD[n] * 0.25f;
        tFightLearn.change_DamUp(4,0.2);
    }
}
