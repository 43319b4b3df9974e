/*
 * Adds a flat 0.5 to skill 12's U_AttackCD, located through whereLv_switchZiDan.
 */
using UnityEngine;



public class Learn_12_2_Action 
{
    public void Action(C_Fight_Learn tFightLearn)
    {
        C_Fight_LvUpData.U_AttackCD[tFightLearn.whereLv_switchZiDan(12)] += 0.5f;
    }
}
