/*
 * Adds 0.6 damage to skill 9 and to skill 6 through two change_DamUp calls.
 */
using UnityEngine;

public class Learn_9_4_Action
{
    /*
    9_4_号技能的技能强化
        */
    public void Action(C_Fight_Learn tFightLearn)
    {
        // 提升伤害
        tFightLearn.change_DamUp(9,0.6);
        tFightLearn.change_DamUp(6,0.6);
        
    }
}
