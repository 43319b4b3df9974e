/*
 * Skill 10 upgrade in slot 1; Learn_10_ZiDan_Action registers two instances of it.
 */
using UnityEngine;

public class Learn_10_1 : BaseLearn
{
    /// <summary>
    /// 10号技能：魔能球
    /// </summary>
	public Learn_10_1()
    {
        Name = "魔法能量";
        Id = "10_1";
        Info = "每发射1枚魔能球，获得1能量";
        ZiDan = 10;
        whichLearn = 1;
        Excel_ID = 139;
    }
}
