/*
 * Base entry for skill 2, marked by whichLearn -1 and Id "2_-1".
 */
using UnityEngine;

public class Learn_2_ZiDan : BaseLearn
{
    /// <summary>
    /// 当前技能的升级项：疯狂炸弹
    /// </summary>
	public Learn_2_ZiDan()
    {
        Name = "疯狂炸弹";
        Id = "2_-1";
        Info = "火系技能，投掷3捆炸弹，炸弹爆炸时造成范围伤害";
        ZiDan = 2;
        whichLearn = -1;
        Excel_ID = 80;
    }
}
