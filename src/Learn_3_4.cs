/*
 * Upgrade 3_4 record: slot 4, Excel_ID 92; text doubles the ring's damage frequency.
 */
using UnityEngine;

public class Learn_3_4:BaseLearn
{
    public Learn_3_4()
    {
        Name = "伤害提升";
        Id = "3_4";
        Info = "电磁圈的伤害频率翻倍";
        ZiDan = 3;
        whichLearn = 4;
        Excel_ID = 92;
    }
}
