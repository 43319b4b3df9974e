/*
 * Defines the 火蜡烛 module with JieJi 1; its canShu_one holds 10, 30 and 50 as the damage bonus by
 * level.
 */
using System;
using UnityEngine;
/*
MoZu_30
【模组名】：火蜡烛
【种类】：等级技能
【等级】：3级
【效果】：战斗开局即获得火蜡烛，且火蜡烛伤害+10/30/60%
【checklevel和canshu】：
{10,30,50}
 */
public class MoZu_30 : BaseMoZu
{
    public MoZu_30()
    {
        this.Name = "火蜡烛";
        this.Id = 30;
        this.Info = "战斗开局即获得火蜡烛，且火蜡烛伤害+10/30/60%";
        this.Type = 0;
        this.JieJi = 1;
        this.canShu_one = new int[] { 10, 30, 50 };
    }
}
