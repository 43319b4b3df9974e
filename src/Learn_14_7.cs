/*
 * Skill 14 upgrade in slot 7; its action passes 1.5f to change_DamUp for skill 14.
 */
using UnityEngine;

public class Learn_14_7 : BaseLearn
{
    /// <summary>
    /// 当前技能的升级项：雷光柱
    /// </summary>
	public Learn_14_7()
    {
        Name = "巨雷";
        Id = "14_7";
        Info = "雷光柱体型+25%，伤害+150%";
        ZiDan = 14;
        whichLearn = 7;
        Excel_ID = 172;
    }
}
