/*
 * Defines the 电磁圈 module with JieJi 1; its canShu_one holds 10, 30 and 50 as the damage bonus by
 * level.
 */
using System;
using UnityEngine;
/*
MoZu_28
【模组名】：电磁圈
【种类】：等级技能
【等级】：3级
【效果】：战斗开局即获得电磁圈，且电磁圈伤害+10/30/60%
【checklevel和canshu】：
{10,30,50}
 */
public class MoZu_28 : BaseMoZu
{
    public MoZu_28()
    {
        this.Name = "电磁圈";
        this.Id = 28;
        this.Info = "战斗开局即获得电磁圈，且电磁圈伤害+10/30/60%";
        this.Type = 0;
        this.JieJi = 1;
        this.canShu_one = new int[] { 10, 30, 50 };
    }
}
