/*
 * Lowers skill 1 by passing -0.2 to change_DamUp, the advertised -20%.
 */
using UnityEngine;



public class Learn_1_5_Action 
{
    public void Action(C_Fight_Learn tFightLearn)
    {
        tFightLearn.change_DamUp(1,-0.2);
    }
}
