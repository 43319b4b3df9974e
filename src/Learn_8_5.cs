/*
 * Upgrade 8_5 record: slot 5, Excel_ID 128; text gives cooldown −25% and flight speed +50%.
 */
using UnityEngine;

public class Learn_8_5:BaseLearn
{
    public Learn_8_5()
    {
        Name = "伤害提升";
        Id = "8_5";
        Info = "致命毒剂冷却-25%，飞行速度+50%";
        ZiDan = 8;
        whichLearn = 5;
        Excel_ID = 128;
    }
}
