/*
 * Upgrade 5_0 record: skill 5, slot 0, Excel_ID 103; text gives flame damage +60%.
 */
using UnityEngine;

public class Learn_5_0:BaseLearn
{
    public Learn_5_0()
    {
        Name = "伤害提升";
        Id = "5_0";
        Info = "火蜡烛的烈焰伤害+60%";
        ZiDan = 5;
        whichLearn = 0;
        Excel_ID = 103;
    }
}
