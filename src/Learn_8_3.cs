/*
 * Upgrade 8_3 record: slot 3, Excel_ID 126; text says poison also slows enemies by 20%.
 */
using UnityEngine;

public class Learn_8_3:BaseLearn
{
    public Learn_8_3()
    {
        Name = "伤害提升";
        Id = "8_3";
        Info = "致命毒剂还会使敌人减速20%";
        ZiDan = 8;
        whichLearn = 3;
        Excel_ID = 126;
    }
}
