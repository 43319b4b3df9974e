/*
 * Skill 2 upgrade in slot 4; its Id joins ZiDan and whichLearn as "2_4".
 */
using UnityEngine;

public class Learn_2_4 : BaseLearn
{
    /// <summary>
    /// 当前技能的升级项：疯狂炸弹
    /// </summary>
	public Learn_2_4()
    {
        Name = "毒弹";
        Id = "2_4";
        Info = "疯狂炸弹使敌人中毒5秒";
        ZiDan = 2;
        whichLearn = 4;
        Excel_ID = 85;
    }
}
