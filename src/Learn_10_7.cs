/*
 * Skill 10 upgrade in slot 7; its action passes 2 to change_DamUp for skill 10.
 */
using UnityEngine;

public class Learn_10_7 : BaseLearn
{
    /// <summary>
    /// 10号技能：魔能球
    /// </summary>
	public Learn_10_7()
    {
        Name = "超级伤害";
        Id = "10_7";
        Info = "魔能球伤害+200%";
        ZiDan = 10;
        whichLearn = 7;
        Excel_ID = 202;
    }
}
