/*
 * Upgrade 5_3 record: slot 3, Excel_ID 106; text says an expiring flame may spawn a new candle.
 */
using UnityEngine;

public class Learn_5_3:BaseLearn
{
    public Learn_5_3()
    {
        Name = "伤害提升";
        Id = "5_3";
        Info = "火蜡烛的烈焰消失时有概率诞生一个新的火蜡烛";
        ZiDan = 5;
        whichLearn = 3;
        Excel_ID = 106;
    }
}
