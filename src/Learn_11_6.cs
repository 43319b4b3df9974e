/*
 * Skill 11 upgrade in slot 6; its action passes 2 to change_DamUp for skill 11.
 */
using UnityEngine;

public class Learn_11_6 : BaseLearn
{
    /// <summary>
    /// 当前技能的升级项：神圣祝福
    /// </summary>
	public Learn_11_6()
    {
        Name = "超级祝福";
        Id = "11_6";
        Info = "增幅效果提升200%";
        ZiDan = 11;
        whichLearn = 6;
        Excel_ID = 203;
    }
}
