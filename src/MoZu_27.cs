/*
 * Defines the 疯狂炸弹 module with JieJi 1; its canShu_one holds 10, 30 and 50 as the damage bonus by
 * level.
 */
using System;
using UnityEngine;
/*
MoZu_27
【模组名】：疯狂炸弹
【种类】：等级技能
【等级】：3级
【效果】：战斗开局即获得疯狂炸弹，且疯狂炸弹伤害+10/30/60%
【checklevel和canshu】：
{10,30,50}
 */
public class MoZu_27 : BaseMoZu
{
    public MoZu_27()
    {
        this.Name = "疯狂炸弹";
        this.Id = 27;
        this.Info = "战斗开局即获得疯狂炸弹，且疯狂炸弹伤害+10/30/60%";
        this.Type = 0;
        this.JieJi = 1;
        this.canShu_one = new int[] { 10, 30, 50 };
    }
}
