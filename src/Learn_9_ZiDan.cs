/*
 * Defines weapon 9's base learn, id 9_-1, and an action that fills the learn pool with its first
 * branches once the base learn is taken.
 */
using System;
using UnityEngine;
/*
【炎剑】：物理系技能，挥出旋转的炎剑，对近处的怪物造成伤害

id: 9_-1 ，excel_ID: 157
*/
public class Learn_9_ZiDan : BaseLearn
{
    public Learn_9_ZiDan()
    {
        this.Name = "炎剑";
        this.Id = "9_-1";
        this.Info = "物理系技能，挥出旋转的炎剑，对近处的怪物造成伤害";
        this.ZiDan = 9;
        this.whichLearn = -1;
        this.Excel_ID = 157;
    }
}
public class Learn_9_ZiDan_Action
{
    public void Action(C_Fight_Learn tFightLearn)
    {
        // Learn_9_1 is added twice, so the pool holds two separate copies of it.
        for (int i = 0; i < 2; i++)
        {
            tFightLearn.All_Learns_AddLearn(new Learn_9_1());
        }
        tFightLearn.All_Learns_AddLearn(new Learn_9_0());
        tFightLearn.All_Learns_AddLearn(new Learn_9_3());
        tFightLearn.All_Learns_AddLearn(new Learn_9_8());
    }
}
