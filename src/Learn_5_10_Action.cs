/*
 * Adds 2 to skill 5's damage through change_DamUp, the +200% upgrade.
 */
using UnityEngine;

public class Learn_5_10_Action
{
    public void Action(C_Fight_Learn tFightLearn)
    {
        tFightLearn.change_DamUp(5,2f);
    }
}
