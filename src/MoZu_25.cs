/*
 * Defines the 自动导弹 module with Type 1; its canShu_one gives 1, 2 or 3 bombs across its three
 * levels.
 */
using System;
using UnityEngine;
/*
MoZu_25
【模组名】：自动导弹
【种类】：等级技能
【等级】：3级
【效果】：如果疯狂炸弹在场：每次使用主动技能后，发射1/2/3枚疯狂炸弹
【checklevel和canshu】：
{1,2,3}
 */
public class MoZu_25 : BaseMoZu
{
    public MoZu_25()
    {
        this.Name = "自动导弹";
        this.Id = 25;
        this.Info = "如果疯狂炸弹在场：每次使用主动技能后，发射1/2/3枚疯狂炸弹";
        this.Type = 1;
        this.canShu_one = new int[] { 1, 2, 3 };
    }
}
