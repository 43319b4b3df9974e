/*
 * Defines the 炎剑伤害 module, whose canShu_one lists damage bonus percentages of 10, 20 and 30 by
 * level.
 */
using System;
using UnityEngine;
/*
MoZu_19
【模组名】：炎剑伤害
【种类】：等级技能
【等级】：3级
【效果】：炎剑伤害+10/20/30%
【checklevel和canshu】：
{10,20,30}
 */
public class MoZu_19 : BaseMoZu
{
    public MoZu_19()
    {
        this.Name = "炎剑伤害";
        this.Id = 19;
        this.Info = "炎剑伤害+10/20/30%";
        this.Type = 0;
        this.canShu_one = new int[] { 10, 20, 30 };
    }
}
