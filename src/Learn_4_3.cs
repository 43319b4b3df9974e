/*
 * Upgrade 4_3 record: slot 3, Excel_ID 99; text says the wave pushes enemies back.
 */
using UnityEngine;

public class Learn_4_3:BaseLearn
{
    public Learn_4_3()
    {
        Name = "伤害提升";
        Id = "4_3";
        Info = "魔法波将敌人推后一小段距离";
        ZiDan = 4;
        whichLearn = 3;
        Excel_ID = 99;
    }
}
