/*
 * Raises skill 0 by passing 1 to change_DamUp, then 1 to change_DamUp_CiJi.
 */
using UnityEngine;



public class Learn_0_6_Action 
{
    /// <summary>
    /// 火球术
    /// </summary>
    public void Action(C_Fight_Learn tFightLearn)
    {
        //增伤
        tFightLearn.change_DamUp(0,1);
        tFightLearn.change_DamUp_CiJi(0,1);
    }
}
