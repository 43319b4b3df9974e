/*
 * Upgrade 8_6 record: slot 6, Excel_ID 129; text says poisoned enemies explode on death.
 */
using UnityEngine;

public class Learn_8_6:BaseLearn
{
    public Learn_8_6()
    {
        Name = "伤害提升";
        Id = "8_6";
        Info = "中毒的敌人死亡时会爆炸";
        ZiDan = 8;
        whichLearn = 6;
        Excel_ID = 129;
    }
}
