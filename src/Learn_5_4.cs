/*
 * Upgrade 5_4 record: slot 4, Excel_ID 107; text gives flames +150% against poisoned enemies.
 */
using UnityEngine;

public class Learn_5_4:BaseLearn
{
    public Learn_5_4()
    {
        Name = "伤害提升";
        Id = "5_4";
        Info = "火蜡烛的烈焰对中毒的敌人伤害+150%";
        ZiDan = 5;
        whichLearn = 4;
        Excel_ID = 107;
    }
}
