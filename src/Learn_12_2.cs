/*
 * Skill 12 upgrade in slot 2; its action adds 0.5 to skill 12's U_AttackCD entry.
 */
using UnityEngine;

public class Learn_12_2 : BaseLearn
{
    /// <summary>
    /// 当前技能的升级项：怪物召唤
    /// </summary>
	public Learn_12_2()
    {
        Name = "矿灵";
        Id = "12_2";
        Info = "额外召唤1只怪物：矿灵。矿灵死亡时，加固防线，使防线+8生命上限";
        ZiDan = 12;
        whichLearn = 2;
        Excel_ID = 145;
    }
}
