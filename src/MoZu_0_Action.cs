/*
 * Adds one Learn_0_13 entry to the fight's learn pool.
 */
using UnityEngine;
public class MoZu_0_Action
{
    public void Action(C_Fight tFight, BaseMoZu tMoZu)
    {
        tFight.tFightLearn.All_Learns_AddLearn(new Learn_0_13());
    }
}
