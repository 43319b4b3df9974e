/*
 * Upgrade 8_1 record: slot 1, Excel_ID 124; text gives poison duration +100%.
 */
using UnityEngine;

public class Learn_8_1:BaseLearn
{
    public Learn_8_1()
    {
        Name = "伤害提升";
        Id = "8_1";
        Info = "致命毒剂的毒持续时间+100%";
        ZiDan = 8;
        whichLearn = 1;
        Excel_ID = 124;
    }
}
