/*
 * Skill 13 upgrade in slot 0; its action raises skill 13 by 0.5 and registers another copy.
 */
using UnityEngine;

public class Learn_13_0 : BaseLearn
{
    /// <summary>
    /// 当前技能的升级项：时空传送
    /// </summary>
	public Learn_13_0()
    {
        Name = "距离强化";
        Id = "13_0";
        Info = "传送距离+50%";
        ZiDan = 13;
        whichLearn = 0;
        Excel_ID = 174;
    }
}
