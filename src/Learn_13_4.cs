/*
 * Skill 13 upgrade in slot 4; Learn_13_ZiDan_Action registers one instance of it.
 */
using UnityEngine;

public class Learn_13_4 : BaseLearn
{
    /// <summary>
    /// 当前技能的升级项：时空传送
    /// </summary>
	public Learn_13_4()
    {
        Name = "时空爆裂";
        Id = "13_4";
        Info = "传送后，对被传送的怪物造成其15%最大生命值点伤害";
        ZiDan = 13;
        whichLearn = 4;
        Excel_ID = 178;
    }

}
