/*
 * Adds 2 to skill 4's damage through change_DamUp, the +200% upgrade.
 */
using UnityEngine;

public class Learn_4_7_Action
{
    public void Action(C_Fight_Learn tFightLearn)
    {
        tFightLearn.change_DamUp(4,+2f);
    }
}
