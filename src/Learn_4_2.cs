/*
 * Upgrade 4_2 record: slot 2, Excel_ID 98; text gives one extra wave and damage −20%.
 */
using UnityEngine;

public class Learn_4_2:BaseLearn
{
    public Learn_4_2()
    {
        Name = "伤害提升";
        Id = "4_2";
        Info = "额外施放1个魔法波，伤害-20%";
        ZiDan = 4;
        whichLearn = 2;
        Excel_ID = 98;
    }
}
