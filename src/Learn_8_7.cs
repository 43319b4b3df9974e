/*
 * Upgrade 8_7 record: skill 8, slot 7, Excel_ID 130; text gives one more bounce.
 */
using UnityEngine;

public class Learn_8_7:BaseLearn
{
    public Learn_8_7()
    {
        Name = "伤害提升";
        Id = "8_7";
        Info = "致命毒剂弹跳次数+1";
        ZiDan = 8;
        whichLearn = 7;
        Excel_ID = 130;
    }
}
