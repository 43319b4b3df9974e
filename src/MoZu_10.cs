/*
 * Defines the 火球伤害 module, whose canShu_one lists damage bonus percentages of 10, 20 and 30 by
 * level.
 */
using System;
using UnityEngine;
/*
MoZu_10
【模组名】：火球伤害
【种类】：等级技能
【等级】：3级
【效果】：火球伤害+10/20/30%
【checklevel和canshu】：
{10,20,30}
 */
public class MoZu_10 : BaseMoZu
{
    public MoZu_10()
    {
        this.Name = "火球伤害";
        this.Id = 10;
        this.Info = "火球伤害+10/20/30%";
        this.Type = 0;
        this.canShu_one = new int[] { 10, 20, 30 };
    }
}
