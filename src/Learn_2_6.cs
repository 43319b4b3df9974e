/*
 * Pairs skill 2's slot 6 upgrade with its action, which passes 0.6 to change_DamUp for skill 2 and
 * then for skill 5, raising both by the same amount.
 */
using UnityEngine;

public class Learn_2_6 : BaseLearn
{
    /// <summary>
    /// 当前技能的升级项：疯狂炸弹
    /// </summary>
	public Learn_2_6()
    {
        Name = "火焰大师";
        Id = "2_6";
        Info = "疯狂炸弹和火蜡烛的伤害+60%";
        ZiDan = 2;
        whichLearn = 6;
        Excel_ID = 150;
    }
}

public class Learn_2_6_Action 
{
    /// <summary>
    /// 当前技能的行为项：疯狂炸弹
    /// </summary>
    public void Action(C_Fight_Learn tFightLearn)
    {
        //增伤
        tFightLearn.change_DamUp(2, 0.6);
        tFightLearn.change_DamUp(5, 0.6);
    }
}
