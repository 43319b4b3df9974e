/*
 * Upgrade 7_3 record: slot 3, Excel_ID 120; text gives a 15% stun for 1 s and damage +30%.
 */
using UnityEngine;

public class Learn_7_3:BaseLearn
{
    public Learn_7_3()
    {
        Name = "伤害提升";
        Id = "7_3";
        Info = "片光刃15%概率眩晕敌人1秒，伤害+30%";
        ZiDan = 7;
        whichLearn = 3;
        Excel_ID = 120;
    }
}
