/*
 * Skill 1 upgrade in slot 2; Learn_1_ZiDan_Action registers one instance of it.
 */
using UnityEngine;

public class Learn_1_2 : BaseLearn
{
    /// <summary>
    /// 当前技能的升级项：怒熊
    /// </summary>
	public Learn_1_2()
    {
        Name = "伤害提升";
        Id = "1_2";
        Info = "怒熊伤害范围+60%";
        ZiDan = 1;
        whichLearn = 2;
        Excel_ID = 74;
    }
}
