/*
 * Skill 1 upgrade in slot 1; Learn_1_ZiDan_Action registers one instance of it.
 */
using UnityEngine;

public class Learn_1_1 : BaseLearn
{
    /// <summary>
    /// 当前技能的升级项：怒熊
    /// </summary>
	public Learn_1_1()
    {
        Name = "伤害提升";
        Id = "1_1";
        Info = "怒熊存活时长+3秒";
        ZiDan = 1;
        whichLearn = 1;
        Excel_ID = 73;
    }
}
