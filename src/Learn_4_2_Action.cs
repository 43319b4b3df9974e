/*
 * Lowers skill 4's damage by passing −0.2 to change_DamUp.
 */
using UnityEngine;

public class Learn_4_2_Action
{
    /*
     4_2_号技能的技能强化
         */
    public void Action(C_Fight_Learn tFightLearn)
    {
        // 减伤 20
        tFightLearn.change_DamUp(4,-0.2);
    }
}
