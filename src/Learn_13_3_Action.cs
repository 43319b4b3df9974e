/*
 * Every three seconds calls MakeZiDan_13_One for skill 13, rescheduling itself until ifFightEnd is
 * true.
 */
using UnityEngine;



public class Learn_13_3_Action 
{
    public void Action_Loop(C_Fight_Learn tFightLearn)
    {
        Timer.Wait(3f, () => 
        {
            if (C_Fight_LvUpData.ifFightEnd == false)
            {
                // Looked up afresh on each tick rather than cached once.
                int whichLv = tFightLearn.whereLv_switchZiDan(13);
                tFightLearn.tFight.tShow.MakeZiDan_13_One(whichLv);
                //循环
                Action_Loop(tFightLearn);
            }
        });
    }
}
