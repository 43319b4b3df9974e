/*
 * Upgrade 6_1 record: slot 1, Excel_ID 112; text says each kill may add 1 damage.
 */
using UnityEngine;

public class Learn_6_1:BaseLearn
{
    public Learn_6_1()
    {
        Name = "伤害提升";
        Id = "6_1";
        Info = "螺旋镖每击杀1个敌人，50%概率伤害+1";
        ZiDan = 6;
        whichLearn = 1;
        Excel_ID = 112;
    }
}
