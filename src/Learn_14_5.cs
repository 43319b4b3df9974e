/*
 * Skill 14 upgrade in slot 5; Learn_14_ZiDan_Action registers one instance of it, last of all.
 */
using UnityEngine;

public class Learn_14_5 : BaseLearn
{
    /// <summary>
    /// 当前技能的升级项：雷光柱
    /// </summary>
	public Learn_14_5()
    {
        Name = "感应雷电";
        Id = "14_5";
        Info = "每当使用主动技能，额外劈下一道雷光柱";
        ZiDan = 14;
        whichLearn = 5;
        Excel_ID = 170;
    }
}
