/*
 * Passes 2 for skill 10 to change_DamUp, matching the advertised +200%.
 */
using UnityEngine;



public class Learn_10_7_Action 
{
    public void Action(C_Fight_Learn tFightLearn)
    {
        tFightLearn.change_DamUp(10,2);
    }
}
