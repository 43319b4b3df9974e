/*
 * Upgrade 3_5 record: slot 5, Excel_ID 93; text gives ring duration +3 seconds.
 */
using UnityEngine;

public class Learn_3_5:BaseLearn
{
    public Learn_3_5()
    {
        Name = "伤害提升";
        Id = "3_5";
        Info = "电磁圈时长+3秒";
        ZiDan = 3;
        whichLearn = 5;
        Excel_ID = 93;
    }
}
