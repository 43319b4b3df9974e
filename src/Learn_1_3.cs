/*
 * Skill 1 upgrade in slot 3; as in the others, fields are fixed in the constructor.
 */
using UnityEngine;

public class Learn_1_3 : BaseLearn
{
    /// <summary>
    /// 当前技能的升级项：怒熊
    /// </summary>
	public Learn_1_3()
    {
        Name = "伤害提升";
        Id = "1_3";
        Info = "怒熊伤害范围+60%";
        ZiDan = 1;
        whichLearn = 3;
        Excel_ID = 75;
    }
}
