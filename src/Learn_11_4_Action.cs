/*
 * Scales skill 11's U_AttackCD entry by 0.7, so 10 becomes 7; repeated applications compound.
 */
using UnityEngine;



public class Learn_11_4_Action 
{
    public void Action(C_Fight_Learn tFightLearn)
    {
        C_Fight_LvUpData.U_AttackCD[tFightLearn.whereLv_switchZiDan(11)] -= C_Fight_LvUpData.U_AttackCD[tFightLearn.whereLv_switchZiDan(11)]*0.3f;
    }
}
