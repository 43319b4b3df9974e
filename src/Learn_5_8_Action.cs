/*
 * Looks up skill 5's slot index with whereLv_switchZiDan and passes it to MakeZiDan_5_forever.
 */
using UnityEngine;

public class Learn_5_8_Action
{
    public void Action(C_Fight_Learn tFightLearn)
    {
        int n = tFightLearn.whereLv_switchZiDan(5);
        tFightLearn.tFight.tShow.MakeZiDan_5_forever(n);
    }
}
