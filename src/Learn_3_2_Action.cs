/*
 * Raises skill 3's damage by passing 0.5 to change_DamUp.
 */
using UnityEngine;

public class Learn_3_2_Action
{
    /*
     3_2_号技能的技能强化
         */
    public void Action(C_Fight_Learn tFightLearn)
    {
        // 伤害提升50%
        tFightLearn.change_DamUp(3, 0.5);
    }
}
