/*
 * Adds 0.6 damage to both skill 4 and skill 7 through two change_DamUp calls.
 */
using UnityEngine;

public class Learn_4_5_Action
{
    public void Action(C_Fight_Learn tFightLearn)
    {
        tFightLearn.change_DamUp(4,+0.6);
        tFightLearn.change_DamUp(7,+0.6);
    }
}
