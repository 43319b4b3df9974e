/*
 * Upgrade 8_2 record: slot 2, Excel_ID 125; text gives one extra bottle and effect −20%.
 */
using UnityEngine;

public class Learn_8_2:BaseLearn
{
    public Learn_8_2()
    {
        Name = "伤害提升";
        Id = "8_2";
        Info = "额外投掷1瓶致命毒剂，效果-20%";
        ZiDan = 8;
        whichLearn = 2;
        Excel_ID = 125;
    }
}
