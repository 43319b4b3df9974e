/*
 * Defines the 怒熊 module with JieJi 1; its canShu_one holds 10, 30 and 50 as the damage bonus by
 * level.
 */
using System;
using UnityEngine;
/*
MoZu_26
【模组名】：怒熊
【种类】：等级技能
【等级】：3级
【效果】：战斗开局即获得怒熊，且怒熊伤害+10/30/60%
【checklevel和canshu】：
{10,30,50}
 */
public class MoZu_26 : BaseMoZu
{
    public MoZu_26()
    {
        this.Name = "怒熊";
        this.Id = 26;
        this.Info = "战斗开局即获得怒熊，且怒熊伤害+10/30/60%";
        this.Type = 0;
        this.JieJi = 1;
        this.canShu_one = new int[] { 10, 30, 50 };
    }
}
