/*
 * Upgrade 3_2 record: slot 2, Excel_ID 90; text gives slow +20% and damage +50%.
 */
using UnityEngine;

public class Learn_3_2:BaseLearn
{
    public Learn_3_2()
    {
        Name = "伤害提升";
        Id = "3_2";
        Info = "电磁圈减速效果+20%，伤害+50%";
        ZiDan = 3;
        whichLearn = 2;
        Excel_ID = 90;
    }
}
