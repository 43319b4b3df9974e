/*
 * Lowers skill 8's value by passing −0.2 to change_DamUp.
 */
using UnityEngine;

public class Learn_8_2_Action
{
    /*
     8_2_号技能的技能强化
         */
    public void Action(C_Fight_Learn tFightLearn)
    {
        // 减伤 20
        tFightLearn.change_DamUp(8,-0.2);
        
    }
}
