/*
 * Upgrade 8_0 record: skill 8, slot 0, Excel_ID 123; text gives poison stacks +60%.
 */
using UnityEngine;

public class Learn_8_0:BaseLearn
{
    public Learn_8_0()
    {
        Name = "伤害提升";
        Id = "8_0";
        Info = "致命毒剂施加的中毒层数+60%";
        ZiDan = 8;
        whichLearn = 0;
        Excel_ID = 123;
    }
}
