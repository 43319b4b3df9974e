/*
 * Base entry for skill 12 with whichLearn -1 and Id "12_-1"; its action registers six upgrades.
 */
using UnityEngine;

public class Learn_12_ZiDan : BaseLearn
{
    /// <summary>
    /// 当前技能的升级项：怪物召唤
    /// </summary>
	public Learn_12_ZiDan()
    {
        Name = "怪物召唤";
        Id = "12_-1";
        Info = "每隔一段时间，召唤1个怪物：草精灵。草精灵死亡时提供高额经验。";
        ZiDan = 12;
        whichLearn = -1;
        Excel_ID = 142;
    }
}
