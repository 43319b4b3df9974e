/*
 * Applying this upgrade only registers a new Learn_0_10 through All_Learns_AddLearn.
 */
using UnityEngine;



public class Learn_0_7_Action 
{
    /// <summary>
    /// 火球术
    /// </summary>
    public void Action(C_Fight_Learn tFightLearn)
    {
        tFightLearn.All_Learns_AddLearn(new Learn_0_10());
    }
}
