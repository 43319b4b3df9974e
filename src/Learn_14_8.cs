/*
 * Skill 14 upgrade in slot 8; its action passes 2 to change_DamUp for skill 14.
 */
using UnityEngine;

public class Learn_14_8 : BaseLearn
{
    /// <summary>
    /// 当前技能的升级项：雷光柱
    /// </summary>
	public Learn_14_8()
    {
        Name = "超级伤害";
        Id = "14_8";
        Info = "雷光柱伤害+200%";
        ZiDan = 14;
        whichLearn = 8;
        Excel_ID = 204;
    }
}
