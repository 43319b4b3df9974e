/*
 * Upgrade 8_4 record: slot 4, Excel_ID 127; text says poisoned enemies take +30% damage.
 */
using UnityEngine;

public class Learn_8_4:BaseLearn
{
    public Learn_8_4()
    {
        Name = "伤害提升";
        Id = "8_4";
        Info = "致命毒剂还会使敌人受到的伤害+30%";
        ZiDan = 8;
        whichLearn = 4;
        Excel_ID = 127;
    }
}
