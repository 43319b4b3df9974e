/*
 * Passes 0.5f for skill 11 to change_DamUp, the advertised +50% boost.
 */
using UnityEngine;



public class Learn_11_0_Action 
{
    public void Action(C_Fight_Learn tFightLearn)
    {
        tFightLearn.change_DamUp(11,0.5f);
    }
}
