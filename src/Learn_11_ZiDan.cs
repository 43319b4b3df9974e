/*
 * Base entry for skill 11, marked by whichLearn -1 and Id "11_-1"; its action registers eight
 * upgrades.
 */
using UnityEngine;

public class Learn_11_ZiDan : BaseLearn
{
    /// <summary>
    /// 当前技能的升级项：神圣祝福
    /// </summary>
	public Learn_11_ZiDan()
    {
        Name = "神圣祝福";
        Id = "11_-1";
        Info = "无属性技能，使随机另1个英雄伤害+2%";
        ZiDan = 11;
        whichLearn = -1;
        Excel_ID = 131;
    }
}
