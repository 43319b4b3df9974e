/*
 * Upgrade 4_1 record: slot 1, Excel_ID 97; text gives cooldown −25% and damage +20%.
 */
using UnityEngine;

public class Learn_4_1:BaseLearn
{
    public Learn_4_1()
    {
        Name = "伤害提升";
        Id = "4_1";
        Info = "魔法波冷却-25%，伤害+20%";
        ZiDan = 4;
        whichLearn = 1;
        Excel_ID = 97;
    }
}
