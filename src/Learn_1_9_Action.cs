/*
 * Passes 2 for skill 1 to change_DamUp, the advertised +200%.
 */
using UnityEngine;



public class Learn_1_9_Action 
{
    public void Action(C_Fight_Learn tFightLearn)
    {
        tFightLearn.change_DamUp(1, 2);
    }
}
