/*
 * Skill 13 upgrade in slot 6; Learn_13_ZiDan_Action registers one instance of it.
 */
using UnityEngine;

public class Learn_13_6 : BaseLearn
{
    /// <summary>
    /// 当前技能的升级项：时空传送
    /// </summary>
	public Learn_13_6()
    {
        Name = "时空感悟";
        Id = "13_6";
        Info = "每传送1个怪物，获得1经验";
        ZiDan = 13;
        whichLearn = 6;
        Excel_ID = 180;
    }
}
