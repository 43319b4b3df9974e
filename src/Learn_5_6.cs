/*
 * Upgrade 5_6 record: slot 6, Excel_ID 109; text summons one extra candle and one bear.
 */
using UnityEngine;

public class Learn_5_6:BaseLearn
{
    public Learn_5_6()
    {
        Name = "召唤大师";
        Id = "5_6";
        Info = "额外召唤1个火蜡烛和1只怒熊";
        ZiDan = 5;
        whichLearn = 6;
        Excel_ID = 109;
    }
}
