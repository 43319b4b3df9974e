/*
 * Entry 2 data; its action grants Spell_2 through GetSpell, raises MpMax by 20 with change_MpMax
 * and adds 0.1 to Mp_get.
 */
using UnityEngine;

public class YiWu_2 : BaseYiWu  //雷云
{
    public YiWu_2()
    {
        Name = "雷云";
        Id = 2;
        Info = "获得技能：雷光柱。在鼠标位置施放1道雷光柱\n耗能：25\u00A0\u00A0\u00A0\u00A0冷却：10\n\n能量上限+20，能量回复+1";
        Type = 0;

    }

}
public class YiWu_2_Action
{
    public void Action(C_Fight tFight)
    {
        tFight.tFightSpell.GetSpell(new Spell_2());
        tFight.tFightSpell.change_MpMax(20);
        tFight.tData.Mp_get += 0.1f;
    }
}
