/*
 * Lowers skill 6's damage by passing −0.4 to change_DamUp.
 */
using UnityEngine;

public class Learn_6_2_Action
{
    /*
     6_2_号技能的技能强化
         */
    public void Action(C_Fight_Learn tFightLearn)
    {
        tFightLearn.change_DamUp(6,-0.4);
        
    }
}
