/*
 * Base entry for skill 10, marked by whichLearn -1 and Id "10_-1"; its action registers six
 * upgrades.
 */
using UnityEngine;

public class Learn_10_ZiDan : BaseLearn
{
    /// <summary>
    /// 10号技能：魔能球
    /// </summary>
	public Learn_10_ZiDan()
    {
        Name = "魔能球";
        Id = "10_-1";
        Info = "能量系技能，发射一枚魔能球，对碰到的怪物造成伤害。每次使用主动技能，伤害+2%";
        ZiDan = 10;
        whichLearn = -1;
        Excel_ID = 137;
    }
}
