/*
 * Skill 10 upgrade in slot 2; Learn_10_ZiDan_Action registers two instances of it.
 */
using UnityEngine;

public class Learn_10_2 : BaseLearn
{
    /// <summary>
    /// 10号技能：魔能球
    /// </summary>
	public Learn_10_2()
    {
        Name = "额外魔球";
        Id = "10_2";
        Info = "额外发射1枚魔能球";
        ZiDan = 10;
        whichLearn = 2;
        Excel_ID = 140;
    }
}
