/*
 * Skill 1 upgrade in slot 4; its Id joins ZiDan and whichLearn as "1_4".
 */
using UnityEngine;

public class Learn_1_4 : BaseLearn
{
    /// <summary>
    /// 当前技能的升级项：怒熊
    /// </summary>
	public Learn_1_4()
    {
        Name = "";
        Id = "1_4";
        Info = "怒熊咆哮会震晕敌人1.5秒";
        ZiDan = 1;
        whichLearn = 4;
        Excel_ID = 76;
    }
}
