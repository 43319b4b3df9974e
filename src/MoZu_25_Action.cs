/*
 * Fires 1 plus Lv shots of weapon 2, but only when whereLv_switchZiDan finds that weapon in a slot
 * rather than returning -1.
 */
using System;
using UnityEngine;
public class MoZu_25_Action
{
    public void Action(C_Fight tFight, BaseMoZu tMoZu)
    {
        int where = tFight.tFightLearn.whereLv_switchZiDan(2);
        if (where != -1)
        {
            int how = 1 + tMoZu.Lv;
            tFight.tShow.MakeZiDan_2(where, how);
        }
    }
}
