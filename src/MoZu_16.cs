/*
 * Defines the 螺旋镖伤害 module, whose canShu_one lists damage bonus percentages of 10, 20 and 30 by
 * level.
 */
using System;
using UnityEngine;
/*
MoZu_16
【模组名】：螺旋镖伤害
【种类】：等级技能
【等级】：3级
【效果】：螺旋镖伤害+10/20/30%
【checklevel和canshu】：
{10,20,30}
 */
public class MoZu_16 : BaseMoZu
{
    public MoZu_16()
    {
        this.Name = "螺旋镖伤害";
        this.Id = 16;
        this.Info = "螺旋镖伤害+10/20/30%";
        this.Type = 0;
        this.canShu_one = new int[] { 10, 20, 30 };
    }
}
