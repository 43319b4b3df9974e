/*
 * Entry for skill 5, the fire candle: whichLearn -1, Id "5_-1", Excel_ID 102.
 */
using UnityEngine;

public class Learn_5_ZiDan:BaseLearn
{
    public Learn_5_ZiDan()
    {
        Name = "火蜡烛";
        Id = "5_-1";
        Info = "火系技能，召唤一个火蜡烛，火蜡烛会在战场滑行并留下一段烈焰路径";
        ZiDan = 5;
        whichLearn = -1;
        Excel_ID = 102;
    }
}
