/*
 * Upgrade 6_0 record: skill 6, slot 0, Excel_ID 111, text damage +60%.
 */
using UnityEngine;

public class Learn_6_0:BaseLearn
{
    public Learn_6_0()
    {
        Name = "伤害提升";
        Id = "6_0";
        Info = "螺旋镖伤害+60%";
        ZiDan = 6;
        whichLearn = 0;
        Excel_ID = 111;
    }
}
