/*
 * Adds 1 to skill 12's U_AttackCD, twice the 0.5 of slots 1, 2 and 5.
 */
using UnityEngine;



public class Learn_12_3_Action 
{
    public void Action(C_Fight_Learn tFightLearn)
    {
        C_Fight_LvUpData.U_AttackCD[tFightLearn.whereLv_switchZiDan(12)]+=1f;
    }
}
