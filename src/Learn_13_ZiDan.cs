/*
 * Base entry for skill 13 with whichLearn -1 and Id "13_-1"; its action registers nine upgrades.
 */
using UnityEngine;

public class Learn_13_ZiDan : BaseLearn
{
    /// <summary>
    /// 当前技能的升级项：时空传送
    /// </summary>
	public Learn_13_ZiDan()
    {
        Name = "时空传送";
        Id = "13_-1";
        Info = "无属性技能，将最前的3个怪物（BOSS除外）传送至战场后面";
        ZiDan = 13;
        whichLearn = -1;
        Excel_ID = 173;
    }
}
