using System;
using UnityEngine;
/*
MoZu_3
【模组名】：稳固
【种类】：等级技能
【等级】：3级
【效果】：生命上限+200/400/600
checklevel和canshu】：
{200,400,600}
is action:yes
 */
public class MoZu_3 : BaseMoZu
{
    public MoZu_3()
    {
        this.Name = "稳固";
        this.Id = 3;
        this.Info = "生命上限+200/400/600";
        this.Type = 0;
        this.canShu_one = new int[] { 200, 400, 600 };
    }
}
