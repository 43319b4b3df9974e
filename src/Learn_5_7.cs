/*
 * Upgrade 5_7 record: slot 7, Excel_ID 185; text says flames add 0.2% of max HP as damage.
 */
using UnityEngine;

public class Learn_5_7:BaseLearn
{
    public Learn_5_7()
    {
        Name = "真实燃烧";
        Id = "5_7";
        Info = "烈焰额外造成怪物0.2%生命上限点伤害（对精英怪物和BOSS无效）";
        ZiDan = 5;
        whichLearn = 7;
        Excel_ID = 185;
    }
}
