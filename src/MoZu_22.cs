/*
 * Defines the 怪物召唤伤害 module, whose canShu_one lists damage bonus percentages of 10, 20 and 30 by
 * level.
 */
using System;
using UnityEngine;
/*
MoZu_22
【模组名】：怪物召唤伤害
【种类】：等级技能
【等级】：3级
【效果】：怪物召唤伤害+10/20/30%
【checklevel和canshu】：
{10,20,30}
 */
public class MoZu_22 : BaseMoZu
{
    public MoZu_22()
    {
        this.Name = "怪物召唤伤害";
        this.Id = 22;
        this.Info = "怪物召唤伤害+10/20/30%";
        this.Type = 0;
        this.canShu_one = new int[] { 10, 20, 30 };
    }
}
