/*
 * Entry 1 data; its action grants Spell_1 through GetSpell, raises MpMax by 20 with change_MpMax
 * and adds 0.1 to Mp_get.
 */
using UnityEngine;

public class YiWu_1 : BaseYiWu  //治疗药水
{
    public YiWu_1()
    {
        Name = "治疗药水";
        Id = 1;
        Info = "获得技能：治疗。治疗防线50点生命\n耗能：30\u00A0\u00A0\u00A0\u00A0冷却：20\n\n能量上限+20，能量回复+1";
        Type = 0;

    }

}
public class YiWu_1_Action
{
    public void Action(C_Fight tFight)
    {
        tFight.tFightSpell.GetSpell(new Spell_1());
        tFight.tFightSpell.change_MpMax(20);
        tFight.tData.Mp_get += 0.1f; 
    }
}
