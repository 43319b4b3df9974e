/*
 * Entry 38 data; its action cuts the CD of each spell held at that moment by 35%, truncated,
 * skipping empty slots, so spells gained later are not changed by this call.
 */
using UnityEngine;

public class YiWu_38 : BaseYiWu //奇妙时钟
{
    public YiWu_38()
    {
        Name = "奇妙时钟";
        Id = 38;
        Info = "所有主动技能的冷却时间-35%";
        Type = 0;
    }
}
public class YiWu_38_Action
{
    public void Action(C_Fight tFight)
    {
        for (int i = 0; i < tFight.tData.U_Spell.Length; i++)
        {
            if (tFight.tData.U_Spell[i] != null)
            {
                // The cut is truncated to int: a CD of 15 loses 5 (from 5.25) and becomes 10.
                tFight.tData.U_Spell[i].CD -= (int)(tFight.tData.U_Spell[i].CD * 0.35);
            }
        }
    }
}
