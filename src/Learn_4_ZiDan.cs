/*
 * Entry for skill 4, the magic wave: whichLearn -1, Id "4_-1", Excel_ID 95.
 */
using UnityEngine;

public class Learn_4_ZiDan:BaseLearn
{
    public Learn_4_ZiDan()
    {
        Name = "魔法波";
        Id = "4_-1";
        Info = "能量系技能，施放一道魔法波飞过战场，对碰到的怪物造成多段伤害";
        ZiDan = 4;
        whichLearn = -1;
        Excel_ID = 95;
    }
}
