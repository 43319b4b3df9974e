/*
 * Adds 2 to skill 6's damage through change_DamUp, the +200% upgrade.
 */
using UnityEngine;

public class Learn_6_7_Action
{
    public void Action(C_Fight_Learn tFightLearn)
    {
        tFightLearn.change_DamUp(6,2f);
    }
}
