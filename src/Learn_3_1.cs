/*
 * Upgrade 3_1 record: skill 3, slot 1, Excel_ID 89; text promises range +50%.
 */
using UnityEngine;

public class Learn_3_1:BaseLearn
{
    public Learn_3_1()
    {
        Name = "伤害提升";
        Id = "3_1";
        Info = "电磁圈范围+50%";
        ZiDan = 3;
        whichLearn = 1;
        Excel_ID = 89;
    }
}
