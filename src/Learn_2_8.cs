/*
 * Skill 2 upgrade in slot 8; its Id joins ZiDan and whichLearn as "2_8".
 */
using UnityEngine;

public class Learn_2_8 : BaseLearn
{
    /// <summary>
    /// 当前技能的升级项：疯狂炸弹
    /// </summary>
	public Learn_2_8()
    {
        Name = "疯狂轰炸";
        Id = "2_8";
        Info = "疯狂轰炸！";
        ZiDan = 2;
        whichLearn = 8;
        Excel_ID = 156;
    }
}
