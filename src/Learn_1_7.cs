/*
 * Skill 1 upgrade in slot 7; all its fields are set once in the constructor.
 */
using UnityEngine;

public class Learn_1_7 : BaseLearn
{
    /// <summary>
    /// 当前技能的升级项：怒熊
    /// </summary>
	public Learn_1_7()
    {
        Name = "";
        Id = "1_7";
        Info = "怒熊皮肤涂上剧毒。碰到怒熊的怪物，将中毒5秒";
        ZiDan = 1;
        whichLearn = 7;
        Excel_ID = 79;
    }
}
