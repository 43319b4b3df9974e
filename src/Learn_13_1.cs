/*
 * Skill 13 upgrade in slot 1; Learn_13_ZiDan_Action registers three instances of it.
 */
using UnityEngine;

public class Learn_13_1 : BaseLearn
{
    /// <summary>
    /// 当前技能的升级项：时空传送
    /// </summary>
	public Learn_13_1()
    {
        Name = "数量强化";
        Id = "13_1";
        Info = "传送数量+1";
        ZiDan = 13;
        whichLearn = 1;
        Excel_ID = 175;
    }
}
