/*
 * Skill 14 upgrade in slot 0; its action raises skill 14 by 0.6 and registers another copy.
 */
using UnityEngine;

public class Learn_14_0 : BaseLearn
{
    /// <summary>
    /// 当前技能的升级项：雷光柱
    /// </summary>
	public Learn_14_0()
    {
        Name = "伤害提升";
        Id = "14_0";
        Info = "雷光柱伤害+60%";
        ZiDan = 14;
        whichLearn = 0;
        Excel_ID = 165;
    }
}
