/*
 * Base entry for skill 14 with whichLearn -1 and Id "14_-1"; its action registers seven upgrades.
 */
using UnityEngine;

public class Learn_14_ZiDan : BaseLearn
{
    /// <summary>
    /// 当前技能的升级项：雷光柱
    /// </summary>
	public Learn_14_ZiDan()
    {
        Name = "雷光柱";
        Id = "14_-1";
        Info = "电系技能，劈下一道雷光柱，对怪物造成伤害。每当使用主动技能，也会劈下一道雷光柱";
        ZiDan = 14;
        whichLearn = -1;
        Excel_ID = 164;
    }
}
