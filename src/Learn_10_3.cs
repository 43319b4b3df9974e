/*
 * Skill 10 upgrade in slot 3; its Id joins ZiDan and whichLearn with an underscore.
 */
using UnityEngine;

public class Learn_10_3 : BaseLearn
{
    /// <summary>
    /// 10号技能：魔能球
    /// </summary>
	public Learn_10_3()
    {
        Name = "魔球穿透";
        Id = "10_3";
        Info = "魔能球穿透+1";
        ZiDan = 10;
        whichLearn = 3;
        Excel_ID = 141;
    }
}
