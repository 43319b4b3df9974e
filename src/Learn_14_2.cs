/*
 * Skill 14 upgrade in slot 2; Learn_14_ZiDan_Action registers one instance of it.
 */
using UnityEngine;

public class Learn_14_2 : BaseLearn
{
    /// <summary>
    /// 当前技能的升级项：雷光柱
    /// </summary>
	public Learn_14_2()
    {
        Name = "电麻痹";
        Id = "14_2";
        Info = "雷光柱使怪物眩晕0.3秒";
        ZiDan = 14;
        whichLearn = 2;
        Excel_ID = 167;
    }
}
