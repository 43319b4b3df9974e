/*
 * Lowers skill 14 by passing -0.25f to change_DamUp, then starts a one-second timer chain that
 * fires MakeZiDan_14 until the fight ends.
 */
using UnityEngine;



public class Learn_14_6_Action 
{
    public void Action(C_Fight_Learn tFightLearn)
    {
        //雷光伤害减少25%
        tFightLearn.change_DamUp(14, -0.25f);

        //每秒额外劈下一道雷光柱
        Action_Loop(tFightLearn);
    }

    private void Action_Loop(C_Fight_Learn tFightLearn)
    {
        Timer.Wait(1f, () =>
        {
            if (C_Fight_LvUpData.ifFightEnd == false)
            {
                // Looked up afresh on each tick rather than cached once.
                int whichLv = tFightLearn.whereLv_switchZiDan(14);
                tFightLearn.tFight.tShow.MakeZiDan_14(whichLv, tFightLearn.tFight.nullPos, false, 1);
                //循环
                Action_Loop(tFightLearn);
            }
        });
    }

}
