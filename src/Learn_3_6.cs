/*
 * Upgrade 3_6 record: slot 6, Excel_ID 94; text gives one random lightning strike per second.
 */
using UnityEngine;

public class Learn_3_6:BaseLearn
{
    public Learn_3_6()
    {
        Name = "雷击";
        Id = "3_6";
        Info = "电磁圈每秒对随机1个敌人雷击";
        ZiDan = 3;
        whichLearn = 6;
        Excel_ID = 94;
    }
}
