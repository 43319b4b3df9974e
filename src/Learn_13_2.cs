/*
 * Skill 13 upgrade in slot 2; Learn_13_ZiDan_Action registers one instance, with fields fixed in
 * the constructor.
 */
using UnityEngine;

public class Learn_13_2 : BaseLearn
{
    /// <summary>
    /// 当前技能的升级项：时空传送
    /// </summary>
	public Learn_13_2()
    {
        Name = "时空枷锁";
        Id = "13_2";
        Info = "传送后，被传送的怪物减速50%，持续5秒";
        ZiDan = 13;
        whichLearn = 2;
        Excel_ID = 176;
    }

}
