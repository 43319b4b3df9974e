/*
 * Skill 1 upgrade in slot 9; its action passes 2 to change_DamUp for skill 1.
 */
using UnityEngine;

public class Learn_1_9 : BaseLearn
{
    /// <summary>
    /// 当前技能的升级项：怒熊
    /// </summary>
	public Learn_1_9()
    {
        Name = "伤害提升";
        Id = "1_9";
        Info = "怒熊伤害+200%";
        ZiDan = 1;
        whichLearn = 9;
        Excel_ID = 194;
    }
}
