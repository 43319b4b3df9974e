/*
 * Defines the 修复 module with Type 1; its canShu_one lists 2, 4 and 6 as the defense-line heal by
 * level.
 */
using System;
using UnityEngine;
/*
MoZu_24
【模组名】：修复
【种类】：等级技能
【等级】：3级
【效果】：每次使用主动技能后，回复防线2/4/6点生命
【checklevel和canshu】：
{2,4，6}
 */
public class MoZu_24 : BaseMoZu
{
    public MoZu_24()
    {
        this.Name = "修复";
        this.Id = 24;
        this.Info = "每次使用主动技能后，回复防线2/4/6点生命";
        this.Type = 1;
        this.canShu_one = new int[] { 2, 4, 6 };
    }
}
