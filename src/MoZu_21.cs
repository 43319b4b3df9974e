/*
 * Defines the 神圣祝福伤害 module, whose canShu_one lists damage bonus percentages of 10, 20 and 30 by
 * level.
 */
using System;
using UnityEngine;
/*
MoZu_21
【模组名】：神圣祝福伤害
【种类】：等级技能
【等级】：3级
【效果】：神圣祝福伤害+10/20/30%
【checklevel和canshu】：
{10,20,30}
 */
public class MoZu_21 : BaseMoZu
{
    public MoZu_21()
    {
        this.Name = "神圣祝福伤害";
        this.Id = 21;
        this.Info = "神圣祝福伤害+10/20/30%";
        this.Type = 0;
        this.canShu_one = new int[] { 10, 20, 30 };
    }
}
