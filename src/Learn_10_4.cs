/*
 * Skill 10 upgrade in slot 4; its action raises both skill 10 and skill 4.
 */
using UnityEngine;

public class Learn_10_4 : BaseLearn
{
    /// <summary>
    /// 10号技能：魔能球
    /// </summary>
	public Learn_10_4()
    {
        Name = "伤害提升";
        Id = "10_4";
        Info = "魔能球和魔法波的伤害+60%";
        ZiDan = 10;
        whichLearn = 4;
        Excel_ID = 153;
    }
}
