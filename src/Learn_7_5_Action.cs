/*
 * Adds 2 to skill 7's damage through change_DamUp, the +200% upgrade.
 */
using UnityEngine;

public class Learn_7_5_Action
{
    public void Action(C_Fight_Learn tFightLearn)
    {
        tFightLearn.change_DamUp(7,2f);
    }
}
