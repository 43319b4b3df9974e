/*
 * Entry 32 data; its action spawns MakeZiDan_YiWu_32 at once and again every 13 seconds until
 * ifFightEnd becomes true.
 */
using UnityEngine;

public class YiWu_32 : BaseYiWu
{
    public YiWu_32()
    {
        Name = "魔力之眼";
        Id = 32;
        Info = "每隔一段时间，显现魔力之眼，对怪物造成伤害";
        Type = 0;

    }

}
public class YiWu_32_Action
{
    public void Action(C_Fight tFight)
    {
        if (!C_Fight_LvUpData.ifFightEnd)
        {
            tFight.tShow.MakeZiDan_YiWu_32();
            Timer.Wait(13, () =>
            {
                Action(tFight);
            });
        }
    }
}
