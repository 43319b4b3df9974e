/*
 * Upgrade 6_3 record: slot 3, Excel_ID 114; text gives one bounce per +40% damage.
 */
using UnityEngine;

public class Learn_6_3:BaseLearn
{
    public Learn_6_3()
    {
        Name = "伤害提升";
        Id = "6_3";
        Info = "螺旋镖每有+40%伤害，弹射+1";
        ZiDan = 6;
        whichLearn = 3;
        Excel_ID = 114;
    }
}
