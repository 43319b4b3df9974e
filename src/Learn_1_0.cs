/*
 * Pairs skill 1's slot 0 upgrade with its action, which passes 0.6 to change_DamUp for skill 1 and
 * then registers another Learn_1_0 instance.
 */
using UnityEngine;

public class Learn_1_0 : BaseLearn
{
    /// <summary>
    /// 当前技能的升级项：怒熊
    /// </summary>
	public Learn_1_0()
    {
        Name = "伤害提升";
        Id = "1_0";
        Info = "怒熊伤害+60%";
        ZiDan = 1;
        whichLearn = 0;
        Excel_ID = 72;
    }
}

public class Learn_1_0_Action 
{
    /// <summary>
    /// 当前技能的行为项：怒熊
    /// </summary>
    public void Action(C_Fight_Learn tFightLearn)
    {
        tFightLearn.change_DamUp(1, 0.6);
        tFightLearn.All_Learns_AddLearn(new Learn_1_0());
    }
}
