using System;
using UnityEngine;
/*
MoZu_0
【模组名】：空白模组
【种类】：等级技能
【等级】：3级
【效果】：空白的模组，也行某些情况下会有意想不到的作用？
【checklevel和canshu】：
         钥匙：无
         需要在第几次战斗开启？0
 */
public class MoZu_0 : BaseMoZu
{
    public MoZu_0()
    {
        this.Name = "空白模组";
        this.Id = 0;
        this.Info = "空白的模组，也行某些情况下会有意想不到的作用？";
        this.Type = 0;
    }
}
