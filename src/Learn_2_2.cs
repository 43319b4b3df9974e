/*
 * Pairs skill 2's slot 2 upgrade with its action, which only passes 0.2 to change_DamUp for skill
 * 2, the advertised +20%.
 */
using UnityEngine;

public class Learn_2_2 : BaseLearn
{
    /// <summary>
    /// 当前技能的升级项：疯狂炸弹
    /// </summary>
	public Learn_2_2()
    {
        Name = "伤害提升";
        Id = "2_2";
        Info = "额外投掷1个疯狂炸弹，伤害+20%";
        ZiDan = 2;
        whichLearn = 2;
        Excel_ID = 83;
    }
}

public class Learn_2_2_Action 
{
    /// <summary>
    /// 当前技能的行为项：疯狂炸弹
    /// </summary>
    public void Action(C_Fight_Learn tFightLearn)
    {
        tFightLearn.change_DamUp(2, 0.2);
    }
}
