/*
 * Passes 2 for skill 14 to change_DamUp, the advertised +200%.
 */
using UnityEngine;



public class Learn_14_8_Action 
{
    public void Action(C_Fight_Learn tFightLearn)
    {
        tFightLearn.change_DamUp(14, 2);
    }
}
