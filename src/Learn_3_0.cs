/*
 * Upgrade 3_0 record: skill 3, slot 0, Excel_ID 88, text damage +60%.
 */
using UnityEngine;

public class Learn_3_0:BaseLearn
{
    public Learn_3_0()
    {
        Name = "伤害提升";
        Id = "3_0";
        Info = "电磁圈伤害+60%";
        ZiDan = 3;
        whichLearn = 0;
        Excel_ID = 88;
    }
}
