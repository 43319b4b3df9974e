/*
 * Skill 13 upgrade in slot 5; Learn_13_ZiDan_Action registers one instance of it.
 */
using UnityEngine;

public class Learn_13_5 : BaseLearn
{
    /// <summary>
    /// 当前技能的升级项：时空传送
    /// </summary>
	public Learn_13_5()
    {
        Name = "火球传送";
        Id = "13_5";
        Info = "赋予火球传送特性：火球有2%概率将怪物传送";
        ZiDan = 13;
        whichLearn = 5;
        Excel_ID = 179;
    }
}
