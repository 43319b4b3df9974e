/*
 * Upgrade 7_0 record: skill 7, slot 0, Excel_ID 117, text damage +60%.
 */
using UnityEngine;

public class Learn_7_0:BaseLearn
{
    public Learn_7_0()
    {
        Name = "伤害提升";
        Id = "7_0";
        Info = "片光刃伤害+60%";
        ZiDan = 7;
        whichLearn = 0;
        Excel_ID = 117;
    }
}
