/*
 * Entry for skill 6, the spiral dart: whichLearn -1, Id "6_-1", Excel_ID 110.
 */
using UnityEngine;

public class Learn_6_ZiDan:BaseLearn
{
    public Learn_6_ZiDan()
    {
        Name = "螺旋镖";
        Id = "6_-1";
        Info = "物理系技能，发出一枚超高伤害的螺旋镖，对单个怪物造成伤害";
        ZiDan = 6;
        whichLearn = -1;
        Excel_ID = 110;
    }
}
