/*
 * Skill 12 upgrade in slot 5; its action adds 0.5 to skill 12's U_AttackCD entry.
 */
using UnityEngine;

public class Learn_12_5 : BaseLearn
{
    /// <summary>
    /// 当前技能的升级项：怪物召唤
    /// </summary>
	public Learn_12_5()
    {
        Name = "额外草精灵";
        Id = "12_5";
        Info = "额外召唤1只怪物：草精灵。草精灵死亡时提供高额经验。";
        ZiDan = 12;
        whichLearn = 5;
        Excel_ID = 148;
    }
}
