/*
 * Adds a flat 0.5 to skill 12's U_AttackCD entry, so 5 becomes 5.5.
 */
using UnityEngine;



public class Learn_12_1_Action 
{
    public void Action(C_Fight_Learn tFightLearn)
    {
        C_Fight_LvUpData.U_AttackCD[tFightLearn.whereLv_switchZiDan(12)] += 0.5f;
    }
}
