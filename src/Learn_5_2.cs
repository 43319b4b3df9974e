/*
 * Upgrade 5_2 record: slot 2, Excel_ID 105; text gives flame lifetime +2 seconds.
 */
using UnityEngine;

public class Learn_5_2:BaseLearn
{
    public Learn_5_2()
    {
        Name = "伤害提升";
        Id = "5_2";
        Info = "火蜡烛的烈焰存活时长+2秒";
        ZiDan = 5;
        whichLearn = 2;
        Excel_ID = 105;
    }
}
