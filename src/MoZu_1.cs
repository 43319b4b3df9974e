/*
 * Defines the 进攻 module, whose canShu_one holds the attack bonus for each of its three levels.
 */
using System;
using UnityEngine;
/*
MoZu_1
【模组名】：进攻
【种类】：等级技能
【等级】：3级
【效果】：攻击力+{0}
【checklevel和canshu】：
{5,10,15}
 */
public class MoZu_1 : BaseMoZu
{
    public MoZu_1()
    {
        this.Name = "进攻";
        this.Id = 1;
        this.Info = "攻击力+{0}";
        this.Type = 0;
        this.canShu_one = new int[] { 5, 10, 15 };
    }
}
