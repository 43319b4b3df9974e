/*
 * Upgrade 8_8 record: slot 8, Excel_ID 152; text gives every monster 1 poison per second.
 */
using UnityEngine;

public class Learn_8_8:BaseLearn
{
    public Learn_8_8()
    {
        Name = "剧毒战场";
        Id = "8_8";
        Info = "每秒使场上所有怪物中1层毒";
        ZiDan = 8;
        whichLearn = 8;
        Excel_ID = 152;
    }
}
