/*
 * Upgrade 4_5 record: slot 5, Excel_ID 101; text gives wave and blade damage +60%.
 */
using UnityEngine;

public class Learn_4_5:BaseLearn
{
    public Learn_4_5()
    {
        Name = "能量共鸣";
        Id = "4_5";
        Info = "魔法波和片光刃的伤害+60%";
        ZiDan = 4;
        whichLearn = 5;
        Excel_ID = 101;
    }
}
