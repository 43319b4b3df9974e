/*
 * Upgrade 7_4 record: skill 7, slot 4, Excel_ID 121; text gives cooldown −30%.
 */
using UnityEngine;

public class Learn_7_4:BaseLearn
{
    public Learn_7_4()
    {
        Name = "伤害提升";
        Id = "7_4";
        Info = "片光刃冷却-30%";
        ZiDan = 7;
        whichLearn = 4;
        Excel_ID = 121;
    }
}
