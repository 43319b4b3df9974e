/*
 * Skill 11 upgrade in slot 2; all its fields are set once in the constructor.
 */
using UnityEngine;

public class Learn_11_2 : BaseLearn
{
    /// <summary>
    /// 当前技能的升级项：神圣祝福
    /// </summary>
	public Learn_11_2()
    {
        Name = "多重施法";
        Id = "11_2";
        Info = "施法次数+1";
        ZiDan = 11;
        whichLearn = 2;
        Excel_ID = 134;
    }
}
