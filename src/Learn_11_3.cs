/*
 * Skill 11 upgrade in slot 3; Learn_11_ZiDan_Action registers two instances, interleaved with
 * Learn_11_1.
 */
using UnityEngine;

public class Learn_11_3 : BaseLearn
{
    /// <summary>
    /// 当前技能的升级项：神圣祝福
    /// </summary>
	public Learn_11_3()
    {
        Name = "爆发祝福";
        Id = "11_3";
        Info = "施法目标在10秒内临时+50%伤害";
        ZiDan = 11;
        whichLearn = 3;
        Excel_ID = 135;
    }
}
