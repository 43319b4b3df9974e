/*
 * Defines the 离火剑阵 branch of weapon 9, whose action summons a sword array every 25 seconds by
 * re-arming its own timer.
 */
using System;
using UnityEngine;
public class Learn_9_6 : BaseLearn
{
    public Learn_9_6()
    {
        this.Name = "离火剑阵";
        this.Id = "9_6";
        this.Info = "每隔25秒，召唤一座离火剑阵";
        this.ZiDan = 9;
        this.whichLearn = 6;
        this.Excel_ID = 182;
    }
}
public class Learn_9_6_Action
{
    public void Action(C_Fight_Learn tFightLearn)
    {
        Timer.Wait(25f, delegate
        {
            if (!C_Fight_LvUpData.ifFightEnd)
            {
                tFightLearn.tFight.tShow.tShow_DaZhao.ZiDan_9_LiHuoJianZhen();
                // Calling itself again starts the next 25-second wait, and the ifFightEnd check
                // ends the chain once the fight is over.
                Action(tFightLearn);
            }
        });
    }
}
