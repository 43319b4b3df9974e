/*
 * Upgrade 7_1 record: slot 1, Excel_ID 118; text gives one extra blade and damage −30%.
 */
using UnityEngine;

public class Learn_7_1:BaseLearn
{
    public Learn_7_1()
    {
        Name = "伤害提升";
        Id = "7_1";
        Info = "额外发射1枚片光刃，伤害-30%";
        ZiDan = 7;
        whichLearn = 1;
        Excel_ID = 118;
    }
}
