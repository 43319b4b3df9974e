/*
 * Pairs skill 2's slot 7 upgrade with its action, which passes 2f to change_DamUp for skill 2, the
 * advertised +200%, and registers nothing else.
 */
using UnityEngine;

public class Learn_2_7 : BaseLearn
{
    /// <summary>
    /// 当前技能的升级项：疯狂炸弹
    /// </summary>
	public Learn_2_7()
    {
        Name = "超级炸弹";
        Id = "2_7";
        Info = "疯狂炸弹伤害+200%";
        ZiDan = 2;
        whichLearn = 7;
        Excel_ID = 151;
    }
}

public class Learn_2_7_Action 
{
    /// <summary>
    /// 当前技能的行为项：疯狂炸弹
    /// </summary>
    public void Action(C_Fight_Learn tFightLearn)
    {
        //增伤
        tFightLearn.change_DamUp(2, 2f);
    }
}
