/*
 * Skill 11 upgrade in slot 1; Learn_11_ZiDan_Action registers two instances of it.
 */
using UnityEngine;

public class Learn_11_1 : BaseLearn
{
    /// <summary>
    /// 当前技能的升级项：神圣祝福
    /// </summary>
	public Learn_11_1()
    {
        Name = "多重目标";
        Id = "11_1";
        Info = "施法目标+1";
        ZiDan = 11;
        whichLearn = 1;
        Excel_ID = 133;
    }
}
