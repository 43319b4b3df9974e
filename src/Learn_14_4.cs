/*
 * Skill 14 upgrade in slot 4; its action raises both skill 14 and skill 3.
 */
using UnityEngine;

public class Learn_14_4 : BaseLearn
{
    /// <summary>
    /// 当前技能的升级项：雷光柱
    /// </summary>
	public Learn_14_4()
    {
        Name = "雷电之力";
        Id = "14_4";
        Info = "雷光柱和电磁圈的伤害+60%";
        ZiDan = 14;
        whichLearn = 4;
        Excel_ID = 169;
    }
}
