/*
 * Upgrade 9_1 record: skill 9, slot 1, Excel_ID 159; text gives 50% extra fire damage.
 */
using UnityEngine;

public class Learn_9_1:BaseLearn
{
    public Learn_9_1()
    {
        Name = "炎伤";
        Id = "9_1";
        Info = "炎剑额外造成50%火系伤害";
        ZiDan = 9;
        whichLearn = 1;
        Excel_ID = 159;
    }
}
