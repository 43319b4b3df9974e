/*
 * Defines the 片光刃伤害 module, whose canShu_one lists damage bonus percentages of 10, 20 and 30 by
 * level.
 */
using System;
using UnityEngine;
/*
MoZu_17
【模组名】：片光刃伤害
【种类】：等级技能
【等级】：3级
【效果】：片光刃伤害+10/20/30%
【checklevel和canshu】：
{10,20,30}
 */
public class MoZu_17 : BaseMoZu
{
    public MoZu_17()
    {
        this.Name = "片光刃伤害";
        this.Id = 17;
        this.Info = "片光刃伤害+10/20/30%";
        this.Type = 0;
        this.canShu_one = new int[] { 10, 20, 30 };
    }
}
