/*
 * Defines the 超级伤害 branch of weapon 9, whose action adds 2 to that weapon's damage factor through
 * change_DamUp.
 */
using System;
using UnityEngine;
public class Learn_9_7 : BaseLearn
{
    public Learn_9_7()
    {
        this.Name = "超级伤害";
        this.Id = "9_7";
        this.Info = "炎剑伤害+200%";
        this.ZiDan = 9;
        this.whichLearn = 7;
        this.Excel_ID = 201;
    }
}
public class Learn_9_7_Action
{
    public void Action(C_Fight_Learn tFightLearn)
    {
        tFightLearn.change_DamUp(9, 2d);
    }
}
