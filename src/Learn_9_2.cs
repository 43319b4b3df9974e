/*
 * Upgrade 9_2 record: slot 2, Excel_ID 160; text gives a large knockback and cooldown +20%.
 */
using UnityEngine;

public class Learn_9_2:BaseLearn
{
    public Learn_9_2()
    {
        Name = "炎伤";
        Id = "9_2";
        Info = "炎剑击退怪物一大段距离；冷却时间+20%";
        ZiDan = 9;
        whichLearn = 2;
        Excel_ID = 160;
    }
}
