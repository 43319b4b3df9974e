/*
 * Base entry for skill 1 with whichLearn -1 and Id "1_-1"; its action registers four upgrades.
 */
using UnityEngine;

public class Learn_1_ZiDan : BaseLearn
{
    /// <summary>
    /// 当前技能的升级项：怒熊
    /// </summary>
	public Learn_1_ZiDan()
    {
        Name = "怒熊";
        Id = "1_-1";
        Info = "物理系技能，召唤一只怒熊，怒熊会跳向怪物并怒砸怪物";
        ZiDan = 1;
        whichLearn = -1;
        Excel_ID = 71;
    }
}
