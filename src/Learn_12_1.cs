/*
 * Skill 12 upgrade in slot 1; its action adds 0.5 to skill 12's U_AttackCD entry.
 */
using UnityEngine;

public class Learn_12_1 : BaseLearn
{
    /// <summary>
    /// 当前技能的升级项：怪物召唤
    /// </summary>
	public Learn_12_1()
    {
        Name = "毒虫";
        Id = "12_1";
        Info = "额外召唤1只怪物：毒虫。毒虫会持续地发出毒气，使周围的怪物中毒";
        ZiDan =12;
        whichLearn = 1;
        Excel_ID = 144;
    }
}
