/*
 * Defines the 魔法波 module with JieJi 1; its canShu_one holds 10, 30 and 50 as the damage bonus by
 * level.
 */
using System;
using UnityEngine;
/*
MoZu_29
【模组名】：魔法波
【种类】：等级技能
【等级】：3级
【效果】：战斗开局即获得魔法波，且魔法波伤害+10/30/60%
【checklevel和canshu】：
{10,30,50}
 */
public class MoZu_29 : BaseMoZu
{
    public MoZu_29()
    {
        this.Name = "魔法波";
        this.Id = 29;
        this.Info = "战斗开局即获得魔法波，且魔法波伤害+10/30/60%";
        this.Type = 0;
        this.JieJi = 1;
        this.canShu_one = new int[] { 10, 30, 50 };
    }
}
