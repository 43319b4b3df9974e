/*
 * Passes 1.5f for skill 14 to change_DamUp, the advertised +150%.
 */
using UnityEngine;



public class Learn_14_7_Action 
{
    public void Action(C_Fight_Learn tFightLearn)
    {
        tFightLearn.change_DamUp(14, 1.5f);
    }
}
