/*
 * Skill 13 upgrade in slot 3; Learn_13_3_Action holds the matching three-second loop.
 */
using UnityEngine;

public class Learn_13_3 : BaseLearn
{
    /// <summary>
    /// 当前技能的升级项：时空传送
    /// </summary>
	public Learn_13_3()
    {
        Name = "间隙传送";
        Id = "13_3";
        Info = "每隔3秒，传送1个怪物";
        ZiDan = 13;
        whichLearn = 3;
        Excel_ID = 177;
    }

}
