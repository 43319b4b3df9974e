/*
 * Defines the 魔法波伤害 module, whose canShu_one lists damage bonus percentages of 10, 20 and 30 by
 * level.
 */
using System;
using UnityEngine;
/*
MoZu_14
【模组名】：魔法波伤害
【种类】：等级技能
【等级】：3级
【效果】：魔法波伤害+10/20/30%
【checklevel和canshu】：
{10,20,30}
 */
public class MoZu_14 : BaseMoZu
{
    public MoZu_14()
    {
        this.Name = "魔法波伤害";
        this.Id = 14;
        this.Info = "魔法波伤害+10/20/30%";
        this.Type = 0;
        this.canShu_one = new int[] { 10, 20, 30 };
    }
}
