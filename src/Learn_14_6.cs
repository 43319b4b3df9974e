/*
 * Skill 14 upgrade in slot 6; its action lowers skill 14 by 0.25 and starts a one-second loop.
 */
using UnityEngine;

public class Learn_14_6 : BaseLearn
{
    /// <summary>
    /// 当前技能的升级项：雷光柱
    /// </summary>
	public Learn_14_6()
    {
        Name = "天雷滚滚";
        Id = "14_6";
        Info = "每秒额外劈下一道雷光柱。雷光柱伤害-25%";
        ZiDan = 14;
        whichLearn = 6;
        Excel_ID = 171;
    }
}
