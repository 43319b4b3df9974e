/*
 * Skill 1 upgrade in slot 8; its Id joins ZiDan and whichLearn as "1_8".
 */
using UnityEngine;

public class Learn_1_8 : BaseLearn
{
    /// <summary>
    /// 当前技能的升级项：怒熊
    /// </summary>
	public Learn_1_8()
    {
        Name = "咆哮";
        Id = "1_8";
        Info = "怒熊每次怒砸后，伤害+1%";
        ZiDan = 1;
        whichLearn = 8;
        Excel_ID = 181;
    }
}
