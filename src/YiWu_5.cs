/*
 * Entry 5 data; its action grants Spell_5 through GetSpell, raises MpMax by 20 with change_MpMax
 * and adds 0.1 to Mp_get each time.
 */
using UnityEngine;

public class YiWu_5 : BaseYiWu  //圣水宝石
{
    public YiWu_5()
    {
        Name = "圣水宝石";
        Id = 5;
        Info = "获得技能：缓速流水。在鼠标位置1道持续10秒的缓速流水，在缓速流水里的怪物被减速40%，并且受到的伤害增加25%\n耗能：50\u00A0\u00A0\u00A0\u00A0冷却：25\n能量上限+20，能量回复+1";
        Type = 0;

    }

}
public class YiWu_5_Action
{
    public void Action(C_Fight tFight)
    {
        tFight.tFightSpell.GetSpell(new Spell_5());
        tFight.tFightSpell.change_MpMax(20);
        tFight.tData.Mp_get += 0.1f; 
    }
}
