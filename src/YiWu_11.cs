/*
 * Entry 11 data; its action starts a one-second loop that heals 3 HP while below HpMax and
 * otherwise raises HpMax by 1.
 */
using UnityEngine;

public class YiWu_11 : BaseYiWu
{
    public YiWu_11()
    {
        Name = "红龙之心";
        Id = 11;
        Info = "每秒回复防线3点生命，如果生命已满，则+1生命上限";
        Type = 0;

    }

}
public class YiWu_11_Action
{
    public void Action(C_Fight tFight)
    {
        Timer.Wait(1, () =>
        {
            if(!C_Fight_LvUpData.ifFightEnd)
            {
                if (tFight.tData.Hp_U < tFight.tData.HpMax_U)
                {
                    tFight.heal_Hp_U(3);
                }
                else  //回复不超上限
                {
                    tFight.change_HpMax(1);
                }
                // Rescheduling from inside the callback keeps the tick going each second; once
                // ifFightEnd is true the chain stops.
                Action(tFight);
            }
        });
    }
}
