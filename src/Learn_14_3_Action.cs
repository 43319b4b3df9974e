/*
 * Scales skill 14's U_AttackCD by 0.75, so 8 becomes 6; repeated applications compound.
 */
using UnityEngine;



public class Learn_14_3_Action 
{
    public void Action(C_Fight_Learn tFightLearn)
    {
        int whichLv = tFightLearn.whereLv_switchZiDan(14);
        C_Fight_LvUpData.U_AttackCD[whichLv] -= C_Fight_LvUpData.U_AttackCD[whichLv] * 0.25f;
    }
}
