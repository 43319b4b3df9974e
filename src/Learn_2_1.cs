/*
 * Pairs skill 2's slot 1 upgrade with its action, which only passes -0.2 to change_DamUp for skill
 * 2, the advertised -20%.
 */
using UnityEngine;

public class Learn_2_1 : BaseLearn
{
    /// <summary>
    /// 当前技能的升级项：疯狂炸弹
    /// </summary>
	public Learn_2_1()
    {
        Name = "伤害提升";
        Id = "2_1";
        Info = "额外投掷2个疯狂炸弹，伤害-20%";
        ZiDan = 2;
        whichLearn = 1;
        Excel_ID = 82;
    }
}

public class Learn_2_1_Action 
{
    /// <summary>
    /// 当前技能的行为项：疯狂炸弹
    /// </summary>
    public void Action(C_Fight_Learn tFightLearn)
    {
        tFightLearn.change_DamUp(2, -0.2);
    }
}
