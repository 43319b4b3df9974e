/*
 * Defines the 怒熊伤害 module, whose canShu_one lists damage bonus percentages of 10, 20 and 30 by
 * level.
 */
using System;
using UnityEngine;
/*
MoZu_11
【模组名】：怒熊伤害
【种类】：等级技能
【等级】：3级
【效果】：怒熊伤害+10/20/30%
【checklevel和canshu】：
{10,20,30}
 */
public class MoZu_11 : BaseMoZu
{
    public MoZu_11()
    {
        this.Name = "怒熊伤害";
        this.Id = 11;
        this.Info = "怒熊伤害+10/20/30%";
        this.Type = 0;
        this.canShu_one = new int[] { 10, 20, 30 };
    }
}
