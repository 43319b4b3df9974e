/*
 * Entry 3 data; its action grants Spell_3 through GetSpell, raises MpMax by 20 with change_MpMax
 * and adds 0.1 to Mp_get.
 */
using UnityEngine;

public class YiWu_3 : BaseYiWu  //多重雷云
{
    public YiWu_3()
    {
        Name = "多重雷云";
        Id = 3;
        Info = "获得技能：天雷滚滚。随机施放5道雷光柱\n耗能：60\u00A0\u00A0\u00A0\u00A0冷却：20\n\n能量上限+20，能量回复+1";
        Type = 0;

    }

}
public class YiWu_3_Action
{
    public void Action(C_Fight tFight)
    {
        tFight.tFightSpell.GetSpell(new Spell_3());
        tFight.tFightSpell.change_MpMax(20);
        tFight.tData.Mp_get += 0.1f; 
    }
}
