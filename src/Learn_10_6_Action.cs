/*
 * Starts a six-second timer chain that calls MakeZiDan_4(0) and reschedules itself until
 * ifFightEnd is true.
 */
using UnityEngine;



public class Learn_10_6_Action 
{
    public void Action(C_Fight_Learn tFightLearn)
    {
        //每6秒发射1个魔法波
        action_two(tFightLearn.tFight.tShow);
    }

    private void action_two(C_Fight_Show tShow)
    {
        //每6秒发射1个魔法波
        Timer.Wait(6, () =>
        {
            if (C_Fight_LvUpData.ifFightEnd == false)
            {
                tShow.MakeZiDan_4(0);
                // Each Action call starts its own separate chain.
                action_two(tShow);
            }
        });
    }
}
