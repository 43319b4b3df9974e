/*
 * Upgrade 3_3 record: slot 3, Excel_ID 91; text gives one extra ring and damage −20%.
 */
using UnityEngine;

public class Learn_3_3:BaseLearn
{
    public Learn_3_3()
    {
        Name = "伤害提升";
        Id = "3_3";
        Info = "额外释放1个电磁圈，伤害-20%";
        ZiDan = 3;
        whichLearn = 3;
        Excel_ID = 91;
    }
}
