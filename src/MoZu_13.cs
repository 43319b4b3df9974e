/*
 * Defines the 电磁圈伤害 module, whose canShu_one lists damage bonus percentages of 10, 20 and 30 by
 * level.
 */
using System;
using UnityEngine;
/*
MoZu_13
【模组名】：电磁圈伤害
【种类】：等级技能
【等级】：3级
【效果】：电磁圈伤害+10/20/30%
【checklevel和canshu】：
{10,20,30}
 */
public class MoZu_13 : BaseMoZu
{
    public MoZu_13()
    {
        this.Name = "电磁圈伤害";
        this.Id = 13;
        this.Info = "电磁圈伤害+10/20/30%";
        this.Type = 0;
        this.canShu_one = new int[] { 10, 20, 30 };
    }
}
