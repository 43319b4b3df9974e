/*
 * Passes 0.6 to change_DamUp for skill 10, then for skill 4.
 */
using UnityEngine;



public class Learn_10_4_Action 
{
    public void Action(C_Fight_Learn tFightLearn)
    {
        tFightLearn.change_DamUp(10,0.6);
        tFightLearn.change_DamUp(4,0.6);
    }
}
