/*
 * Raises skill 7's damage by passing 0.3 to change_DamUp.
 */
using UnityEngine;

public class Learn_7_3_Action
{
    /*
     7_3_号技能的技能强化
         */
    public void Action(C_Fight_Learn tFightLearn)
    {
        tFightLearn.change_DamUp(7,0.3);
    }
}
