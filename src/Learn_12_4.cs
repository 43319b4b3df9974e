/*
 * Skill 12 upgrade in slot 4, registered once by Learn_12_ZiDan_Action right after Learn_12_0.
 */
using UnityEngine;

public class Learn_12_4 : BaseLearn
{
    /// <summary>
    /// 当前技能的升级项：怪物召唤
    /// </summary>
	public Learn_12_4()
    {
        Name = "缓慢化";
        Id = "12_4";
        Info = "怪物培育师召唤出来的怪物，速度-50%";
        ZiDan = 12;
        whichLearn = 4;
        Excel_ID = 147;
    }
}
