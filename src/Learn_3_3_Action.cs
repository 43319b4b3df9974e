/*
 * Lowers skill 3's damage by passing a negative 0.2 to change_DamUp.
 */
using UnityEngine;

public class Learn_3_3_Action
{
    /*
     3_3_号技能的技能强化
         */
    public void Action(C_Fight_Learn tFightLearn)
    {
        tFightLearn.change_DamUp(3, -0.2);
    }
}
