/*
 * Entry for skill 7, the light blade: whichLearn -1, Id "7_-1", Excel_ID 116.
 */
using UnityEngine;

public class Learn_7_ZiDan:BaseLearn
{
    public Learn_7_ZiDan()
    {
        Name = "片光刃";
        Id = "7_-1";
        Info = "能量系技能，发射一片片光刃飞过战场，对碰到的怪物造成伤害";
        ZiDan = 7;
        whichLearn = -1;
        Excel_ID = 116;
    }
}
