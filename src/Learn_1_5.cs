/*
 * Skill 1 upgrade in slot 5; its action passes -0.2 to change_DamUp for skill 1.
 */
using UnityEngine;

public class Learn_1_5 : BaseLearn
{
    /// <summary>
    /// 当前技能的升级项：怒熊
    /// </summary>
	public Learn_1_5()
    {
        Name = "";
        Id = "1_5";
        Info = "额外召唤1只怒熊，伤害-20%";
        ZiDan = 1;
        whichLearn = 5;
        Excel_ID = 77;
    }
}
