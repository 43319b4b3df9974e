using System;
using UnityEngine;
/*
MoZu_2
【模组名】：暴力
【种类】：等级技能
【等级】：3级
【效果】：暴击率+3/5/7%
checklevel和canshu】：
{3,5,7}
is action:yes
 */
public class MoZu_2 : BaseMoZu
{
    public MoZu_2()
    {
        this.Name = "暴力";
        this.Id = 2;
        this.Info = "暴击率+3/5/7%";
        this.Type = 0;
        this.canShu_one = new int[] { 3, 5, 7 };
    }
}
