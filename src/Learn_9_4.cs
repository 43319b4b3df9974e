/*
 * Upgrade 9_4 record: slot 4, Excel_ID 162; text gives skills 9 and 6 damage +60%.
 */
using UnityEngine;

public class Learn_9_4:BaseLearn
{
    public Learn_9_4()
    {
        Name = "武器之道";
        Id = "9_4";
        Info = "炎剑和螺旋镖的伤害+60%";
        ZiDan = 9;
        whichLearn = 4;
        Excel_ID = 162;
    }
}
