/*
 * Skill 10 upgrade in slot 6; its action starts a six-second firing loop.
 */
using UnityEngine;

public class Learn_10_6 : BaseLearn
{
    /// <summary>
    /// 10号技能：魔能球
    /// </summary>
	public Learn_10_6()
    {
        Name = "学徒魔法波";
        Id = "10_6";
        Info = "魔法学徒每6秒发射一道魔法波";
        ZiDan = 10;
        whichLearn = 6;
        Excel_ID = 184;
    }
}
