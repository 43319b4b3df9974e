/*
 * Upgrade 5_5 record: slot 5, Excel_ID 108; text adds two flames that orbit the candle.
 */
using UnityEngine;

public class Learn_5_5:BaseLearn
{
    public Learn_5_5()
    {
        Name = "伤害提升";
        Id = "5_5";
        Info = "火蜡烛获得2团围绕自身旋转的烈焰";
        ZiDan = 5;
        whichLearn = 5;
        Excel_ID = 108;
    }
}
