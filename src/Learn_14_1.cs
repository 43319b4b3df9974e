/*
 * Skill 14 upgrade in slot 1; Learn_14_ZiDan_Action registers three instances of it.
 */
using UnityEngine;

public class Learn_14_1 : BaseLearn
{
    /// <summary>
    /// 当前技能的升级项：雷光柱
    /// </summary>
	public Learn_14_1()
    {
        Name = "额外雷光";
        Id = "14_1";
        Info = "额外劈下一道雷光柱";
        ZiDan = 14;
        whichLearn = 1;
        Excel_ID = 166;
    }
}
