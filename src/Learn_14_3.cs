/*
 * Skill 14 upgrade in slot 3; its action cuts skill 14's U_AttackCD by a quarter.
 */
using UnityEngine;

public class Learn_14_3 : BaseLearn
{
    /// <summary>
    /// 当前技能的升级项：雷光柱
    /// </summary>
	public Learn_14_3()
    {
        Name = "快速闪电";
        Id = "14_3";
        Info = "雷光柱冷却-25%";
        ZiDan = 14;
        whichLearn = 3;
        Excel_ID = 168;
    }
}
