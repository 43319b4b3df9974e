/*
 * Defines the 巨剑 branch of weapon 9 and its action, which adds 3 to that weapon's damage factor
 * and lengthens its attack cooldown by 15%.
 */
using System;
using UnityEngine;
/*

分支【5】"巨剑"，【升级】炎剑体型+30%，伤害+300%，但是冷却时间+15%

id: 9_5 ，excel_ID: 163

*/
public class Learn_9_5 : BaseLearn
{
    public Learn_9_5()
    {
        this.Name = "巨剑";
        this.Id = "9_5";
        this.Info = "炎剑体型+30%，伤害+300%，但是冷却时间+15%";
        this.ZiDan = 9;
        this.whichLearn = 5;
        this.Excel_ID = 163;
    }
}
public class Learn_9_5_Action
{
    public void Action(C_Fight_Learn tFightLearn)
    {
        tFightLearn.change_DamUp(9, 3d);
        int where = tFightLearn.whereLv_switchZiDan(9);
        // The cooldown grows by 15% of itself, so 2.0 becomes 2.3.
        C_Fight_LvUpData.U_AttackCD[where] = C_Fight_LvUpData.U_AttackCD[where] + C_Fight_LvUpData.U_AttackCD[where] * 0.15f;
    }
}
