/*
 * Entry 4 data; its action grants Spell_4 through GetSpell, raises MpMax by 20 with change_MpMax
 * and adds 0.1 to Mp_get.
 */
using UnityEngine;

public class YiWu_4 : BaseYiWu  //燃烧宝石
{
    public YiWu_4()
    {
        Name = "燃烧宝石";
        Id = 4;
        Info = "获得技能：永恒烈焰。在鼠标位置生成1团永久存在的烈焰\n耗能：70\u00A0\u00A0\u00A0\u00A0冷却：30\n\n能量上限+20，能量回复+1";
        Type = 0;

    }

}
public class YiWu_4_Action
{
    public void Action(C_Fight tFight)
    {
        tFight.tFightSpell.GetSpell(new Spell_4());
        tFight.tFightSpell.change_MpMax(20);
        tFight.tData.Mp_get += 0.1f; 
    }
}
