/*
 * Upgrade 7_2 record: slot 2, Excel_ID 119; text gives a chance of triple damage.
 */
using UnityEngine;

public class Learn_7_2:BaseLearn
{
    public Learn_7_2()
    {
        Name = "伤害提升";
        Id = "7_2";
        Info = "片光刃有概率造成3倍伤害";
        ZiDan = 7;
        whichLearn = 2;
        Excel_ID = 119;
    }
}
