/*
 * Shows the apprentice image and starts a repeating four-second timer that fires MakeZiDan_10(99).
 */
using UnityEngine;



public class Learn_10_5_Action 
{
    public void Action(C_Fight_Learn tFightLearn)
    {
        //召唤1个永久存在的魔法学徒
        tFightLearn.tFight.tShow.image_ZiDan10_FaShiXueTu.gameObject.SetActive(true);
        //每4秒发射1枚魔能球
        action_two(tFightLearn.tFight.tShow);
    }

    private void action_two(C_Fight_Show tShow)
    {
        //每4秒发射1枚魔能球
        Timer.Wait(4, () => 
        {
            // Once the fight ends, no further wait is scheduled, so the chain stops.
            if (C_Fight_LvUpData.ifFightEnd == false)
            {
                tShow.MakeZiDan_10(99);
                action_two(tShow);
            }
        });
    }
}
