/*
 * Defines the 螺旋镖 module with JieJi 1; its canShu_one holds 10, 30 and 50 as the damage bonus by
 * level.
 */
using System;
using UnityEngine;
/*
MoZu_31
【模组名】：螺旋镖
【种类】：等级技能
【等级】：3级
【效果】：战斗开局即获得螺旋镖，且螺旋镖伤害+10/30/60%
【checklevel和canshu】：
{10,30,50}
 */
public class MoZu_31 : BaseMoZu
{
    public MoZu_31()
    {
        this.Name = "螺旋镖";
        this.Id = 31;
        this.Info = "战斗开局即获得螺旋镖，且螺旋镖伤害+10/30/60%";
        this.Type = 0;
        this.JieJi = 1;
        this.canShu_one = new int[] { 10, 30, 50 };
    }
}
