/*
 * Skill 2 upgrade in slot 3; all its fields are set once in the constructor.
 */
using UnityEngine;

public class Learn_2_3 : BaseLearn
{
    /// <summary>
    /// 当前技能的升级项：疯狂炸弹
    /// </summary>
	public Learn_2_3()
    {
        Name = "伤害提升";
        Id = "2_3";
        Info = "疯狂炸弹减速敌人30%，持续4秒";
        ZiDan = 2;
        whichLearn = 3;
        Excel_ID = 84;
    }
}
