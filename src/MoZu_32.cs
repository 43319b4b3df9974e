/*
 * Defines the 片光刃 module with JieJi 1; its canShu_one holds 10, 30 and 50 as the damage bonus by
 * level.
 */
using System;
using UnityEngine;
/*
MoZu_32
【模组名】：片光刃
【种类】：等级技能
【等级】：3级
【效果】：战斗开局即获得片光刃，且片光刃伤害+10/30/60%
【checklevel和canshu】：
{10,30,50}
 */
public class MoZu_32 : BaseMoZu
{
    public MoZu_32()
    {
        this.Name = "片光刃";
        this.Id = 32;
        this.Info = "战斗开局即获得片光刃，且片光刃伤害+10/30/60%";
        this.Type = 0;
        this.JieJi = 1;
        this.canShu_one = new int[] { 10, 30, 50 };
    }
}
