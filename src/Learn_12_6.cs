/*
 * Skill 12 upgrade in slot 6; like the other upgrades, its Id joins ZiDan and whichLearn.
 */
using UnityEngine;

public class Learn_12_6 : BaseLearn
{
    /// <summary>
    /// 当前技能的升级项：怪物召唤
    /// </summary>
	public Learn_12_6()
    {
        Name = "火环";
        Id = "12_6";
        Info = "所有召唤出来的怪物，每3秒对周围怪物造成火系伤害";
        ZiDan = 12;
        whichLearn = 6;
        Excel_ID = 187;
    }
}
