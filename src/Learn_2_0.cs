/*
 * Pairs skill 2's slot 0 upgrade with its action, which passes 0.6 to change_DamUp for skill 2 and
 * then registers another Learn_2_0 instance.
 */
using UnityEngine;

public class Learn_2_0 : BaseLearn
{
    /// <summary>
    /// 当前技能的升级项：疯狂炸弹
    /// </summary>
	public Learn_2_0()
    {
        Name = "疯狂伤害";
        Id = "2_0";
        Info = "疯狂炸弹伤害+60%";
        ZiDan = 2;
        whichLearn = 0;
        Excel_ID = 81;
    }
}

public class Learn_2_0_Action 
{
    /// <summary>
    /// 当前技能的行为项：疯狂炸弹
    /// </summary>
    public void Action(C_Fight_Learn tFightLearn)
    {
        //增伤
        tFightLearn.change_DamUp(2, 0.6);
        tFightLearn.All_Learns_AddLearn(new Learn_2_0());
    }
}
