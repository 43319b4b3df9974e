/*
 * Skill 12 upgrade in slot 0; its action raises skill 12 by 0.5 and registers another copy.
 */
using UnityEngine;

public class Learn_12_0 : BaseLearn
{
    /// <summary>
    /// 当前技能的升级项：怪物召唤
    /// </summary>
	public Learn_12_0()
    {
        Name = "效果提升";
        Id = "12_0";
        Info = "怪物培育师召唤出来的怪物，其效果+50%";
        ZiDan = 12;
        whichLearn = 0;
        Excel_ID = 143;
    }
}
