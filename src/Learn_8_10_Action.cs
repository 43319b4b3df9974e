/*
 * Adds 2 to skill 8's value through change_DamUp, the +200% upgrade.
 */
using UnityEngine;

public class Learn_8_10_Action
{
    public void Action(C_Fight_Learn tFightLearn)
    {
        tFightLearn.change_DamUp(8,2f);
    }
}
