/*
 * Upgrade 5_9 record: slot 9, Excel_ID 192; text says the candle fires a bomb every 2 s.
 */
using UnityEngine;

public class Learn_5_9:BaseLearn
{
    public Learn_5_9()
    {
        Name = "发射导弹";
        Id = "5_9";
        Info = "每2秒，火蜡烛发射1枚疯狂炸弹。疯狂起来！";
        ZiDan = 5;
        whichLearn = 9;
        Excel_ID = 192;
    }
}
