/*
 * Skill 11 upgrade in slot 0; Learn_11_ZiDan_Action registers three instances of it.
 */
using UnityEngine;

public class Learn_11_0 : BaseLearn
{
    /// <summary>
    /// 当前技能的升级项：神圣祝福
    /// </summary>
	public Learn_11_0()
    {
        Name = "效果提升";
        Id = "11_0";
        Info = "增幅效果提升50%";
        ZiDan = 11;
        whichLearn = 0;
        Excel_ID = 132;
    }
}
