/*
 * Skill 11 upgrade in slot 4; its action cuts skill 11's attack cooldown by 30%.
 */
using UnityEngine;

public class Learn_11_4 : BaseLearn
{
    /// <summary>
    /// 当前技能的升级项：神圣祝福
    /// </summary>
	public Learn_11_4()
    {
        Name = "高效施法";
        Id = "11_4";
        Info = "冷却时间-30%";
        ZiDan = 11;
        whichLearn = 4;
        Excel_ID = 136;
    }
}
