/*
 * Defines the 感应 module with Type 1; its canShu_one gives 2, 3 and 4 experience by level.
 */
using System;
using UnityEngine;
/*
MoZu_23
【模组名】：感应
【种类】：等级技能
【等级】：3级
【效果】：每次使用主动技能后，获得2/3/4经验
【checklevel和canshu】：
{2,3,4}
 */
public class MoZu_23 : BaseMoZu
{
    public MoZu_23()
    {
        this.Name = "感应";
        this.Id = 23;
        this.Info = "每次使用主动技能后，获得2/3/4经验";
        this.Type = 1;
        this.canShu_one = new int[] { 2, 3, 4 };
    }
}
