/*
 * Skill 12 upgrade in slot 3; its action adds a full 1 to skill 12's U_AttackCD.
 */
using UnityEngine;

public class Learn_12_3 : BaseLearn
{
    /// <summary>
    /// 当前技能的升级项：怪物召唤
    /// </summary>
	public Learn_12_3()
    {
        Name = "毒母虫";
        Id = "12_3";
        Info = "额外召唤1只怪物：毒母虫。毒母虫会持续地生成毒虫";
        ZiDan = 12;
        whichLearn = 3;
        Excel_ID = 146;
    }
}
