/*
 * Defines the 疯狂炸弹伤害 module, whose canShu_one lists damage bonus percentages of 10, 20 and 30 by
 * level.
 */
using System;
using UnityEngine;
/*
MoZu_12
【模组名】：疯狂炸弹伤害
【种类】：等级技能
【等级】：3级
【效果】：疯狂炸弹伤害+10/20/30%
【checklevel和canshu】：
{10,20,30}
 */
public class MoZu_12 : BaseMoZu
{
    public MoZu_12()
    {
        this.Name = "疯狂炸弹伤害";
        this.Id = 12;
        this.Info = "疯狂炸弹伤害+10/20/30%";
        this.Type = 0;
        this.canShu_one = new int[] { 10, 20, 30 };
    }
}
