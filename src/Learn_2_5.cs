/*
 * Skill 2 upgrade in slot 5; its Id joins ZiDan and whichLearn as "2_5".
 */
using UnityEngine;

public class Learn_2_5 : BaseLearn
{
    /// <summary>
    /// 当前技能的升级项：疯狂炸弹
    /// </summary>
	public Learn_2_5()
    {
        Name = "伤害提升";
        Id = "2_5";
        Info = "疯狂炸弹范围+60%";
        ZiDan = 2;
        whichLearn = 5;
        Excel_ID = 86;
    }
}
