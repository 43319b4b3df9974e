/*
 * Upgrade 6_6 record: slot 6, Excel_ID 191; its text is the same as 6_1's, kills may add damage.
 */
using UnityEngine;

public class Learn_6_6:BaseLearn
{
    public Learn_6_6()
    {
        Name = "伤害提升";
        Id = "6_6";
        Info = "螺旋镖每击杀1个敌人，50%概率伤害+1";
        ZiDan = 6;
        whichLearn = 6;
        Excel_ID = 191;
    }
}
