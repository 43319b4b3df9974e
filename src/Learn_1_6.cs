/*
 * Skill 1 upgrade in slot 6; its Id joins ZiDan and whichLearn as "1_6".
 */
using UnityEngine;

public class Learn_1_6 : BaseLearn
{
    /// <summary>
    /// 当前技能的升级项：怒熊
    /// </summary>
	public Learn_1_6()
    {
        Name = "";
        Id = "1_6";
        Info = "怒熊怒砸时，在脚下生成1个电磁圈";
        ZiDan = 1;
        whichLearn = 6;
        Excel_ID = 78;
    }
}
