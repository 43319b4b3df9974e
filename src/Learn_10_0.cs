/*
 * Skill 10 upgrade in slot 0; Learn_10_0_Action creates another instance of it when applied.
 */
using UnityEngine;

public class Learn_10_0 : BaseLearn
{
    /// <summary>
    /// 10号技能：魔能球
    /// </summary>
	public Learn_10_0()
    {
        Name = "伤害提升";
        Id = "10_0";
        Info = "魔能球伤害+60%";
        ZiDan = 10;
        whichLearn = 0;
        Excel_ID = 138;
    }
}
