/*
 * Defines the 火蜡烛伤害 module, whose canShu_one lists damage bonus percentages of 10, 20 and 30 by
 * level.
 */
using System;
using UnityEngine;
/*
MoZu_15
【模组名】：火蜡烛伤害
【种类】：等级技能
【等级】：3级
【效果】：火蜡烛伤害+10/20/30%
【checklevel和canshu】：
{10,20,30}
 */
public class MoZu_15 : BaseMoZu
{
    public MoZu_15()
    {
        this.Name = "火蜡烛伤害";
        this.Id = 15;
        this.Info = "火蜡烛伤害+10/20/30%";
        this.Type = 0;
        this.canShu_one = new int[] { 10, 20, 30 };
    }
}
