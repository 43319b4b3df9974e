/*
 * Passes 0.6 to change_DamUp for skill 14, then for skill 3.
 */
using UnityEngine;



public class Learn_14_4_Action 
{
    public void Action(C_Fight_Learn tFightLearn)
    {
        //雷光和电磁圈伤害增加60%
        tFightLearn.change_DamUp(14, 0.6);
        tFightLearn.change_DamUp(3, 0.6);
    }
}
