/*
 * Entry 6 data; its action grants Spell_6 through GetSpell, raises MpMax by 20 with change_MpMax
 * and adds 0.1 to Mp_get.
 */
using UnityEngine;

public class YiWu_6 : BaseYiWu  //远古禁书
{
    public YiWu_6()
    {
        Name = "远古禁书";
        Id = 6;
        Info = "获得技能：大漩涡。在鼠标位置施放1个大漩涡，对怪物造成4秒眩晕\n耗能：35\u00A0\u00A0\u00A0\u00A0冷却：15\n能量上限+20，能量回复+1";
        Type = 0;

    }

}
public class YiWu_6_Action
{
    public void Action(C_Fight tFight)
    {
        tFight.tFightSpell.GetSpell(new Spell_6());
        tFight.tFightSpell.change_MpMax(20);
        tFight.tData.Mp_get += 0.1f; 
    }
}
