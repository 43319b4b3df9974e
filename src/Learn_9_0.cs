/*
 * Upgrade 9_0 record: skill 9, slot 0, Excel_ID 158, text damage +60%.
 */
using UnityEngine;

public class Learn_9_0:BaseLearn
{
    public Learn_9_0()
    {
        Name = "伤害提升";
        Id = "9_0";
        Info = "炎剑伤害+60%";
        ZiDan = 9;
        whichLearn = 0;
        Excel_ID = 158;
    }
}
