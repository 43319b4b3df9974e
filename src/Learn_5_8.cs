/*
 * Upgrade 5_8 record: slot 8, Excel_ID 186; text summons a permanent candle.
 */
using UnityEngine;

public class Learn_5_8:BaseLearn
{
    public Learn_5_8()
    {
        Name = "永恒蜡烛";
        Id = "5_8";
        Info = "召唤一个永久存在的火蜡烛";
        ZiDan = 5;
        whichLearn = 8;
        Excel_ID = 186;
    }
}
