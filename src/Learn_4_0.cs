/*
 * Upgrade 4_0 record: skill 4, slot 0, Excel_ID 96, text damage +60%.
 */
using UnityEngine;

public class Learn_4_0:BaseLearn
{
    public Learn_4_0()
    {
        Name = "伤害提升";
        Id = "4_0";
        Info = "魔法波伤害+60%";
        ZiDan = 4;
        whichLearn = 0;
        Excel_ID = 96;
    }
}
