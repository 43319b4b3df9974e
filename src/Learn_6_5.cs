/*
 * Upgrade 6_5 record: slot 5, Excel_ID 155; text fires five extra darts now and then.
 */
using UnityEngine;

public class Learn_6_5:BaseLearn
{
    public Learn_6_5()
    {
        Name = "飞镖风暴";
        Id = "6_5";
        Info = "每过一段时间，额外射出5枚螺旋镖";
        ZiDan = 6;
        whichLearn = 5;
        Excel_ID = 155;
    }
}
