/*
 * Defines the 致命毒剂伤害 module, whose canShu_one lists damage bonus percentages of 10, 20 and 30 by
 * level.
 */
using System;
using UnityEngine;
/*
MoZu_18
【模组名】：致命毒剂伤害
【种类】：等级技能
【等级】：3级
【效果】：致命毒剂伤害+10/20/30%
【checklevel和canshu】：
{10,20,30}
 */
public class MoZu_18 : BaseMoZu
{
    public MoZu_18()
    {
        this.Name = "致命毒剂伤害";
        this.Id = 18;
        this.Info = "致命毒剂伤害+10/20/30%";
        this.Type = 0;
        this.canShu_one = new int[] { 10, 20, 30 };
    }
}
