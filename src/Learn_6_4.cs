/*
 * Upgrade 6_4 record: slot 4, Excel_ID 115; text gives cooldown −25% and damage +20%.
 */
using UnityEngine;

public class Learn_6_4:BaseLearn
{
    public Learn_6_4()
    {
        Name = "伤害提升";
        Id = "6_4";
        Info = "螺旋镖冷却-25%，伤害+20%";
        ZiDan = 6;
        whichLearn = 4;
        Excel_ID = 115;
    }
}
