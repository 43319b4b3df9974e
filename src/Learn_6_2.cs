/*
 * Upgrade 6_2 record: slot 2, Excel_ID 113; text gives bounces +2 and damage −40%.
 */
using UnityEngine;

public class Learn_6_2:BaseLearn
{
    public Learn_6_2()
    {
        Name = "伤害提升";
        Id = "6_2";
        Info = "螺旋镖弹射+2，伤害-40%";
        ZiDan = 6;
        whichLearn = 2;
        Excel_ID = 113;
    }
}
