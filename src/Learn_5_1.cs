/*
 * Upgrade 5_1 record: slot 1, Excel_ID 104; text gives candle lifetime +3 s.
 */
using UnityEngine;

public class Learn_5_1:BaseLearn
{
    public Learn_5_1()
    {
        Name = "伤害提升";
        Id = "5_1";
        Info = "火蜡烛存活时长+3秒";
        ZiDan = 5;
        whichLearn = 1;
        Excel_ID = 104;
    }
}
