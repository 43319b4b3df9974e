/*
 * Skill 10 upgrade in slot 5; Learn_10_ZiDan_Action registers one instance, and its action starts
 * a four-second loop.
 */
using UnityEngine;

public class Learn_10_5 : BaseLearn
{
    /// <summary>
    /// 10号技能：魔能球
    /// </summary>
	public Learn_10_5()
    {
        Name = "魔法学徒";
        Id = "10_5";
        Info = "召唤1个永久存在的魔法学徒，魔法学徒每4秒发射1枚魔能球";
        ZiDan = 10;
        whichLearn = 5;
        Excel_ID = 183;
    }
}
