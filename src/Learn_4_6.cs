/*
 * Upgrade 4_6 record: slot 6, Excel_ID 190; text says hit monsters take +100% damage for 10 s.
 */
using UnityEngine;

public class Learn_4_6:BaseLearn
{
    public Learn_4_6()
    {
        Name = "魔法震破";
        Id = "4_6";
        Info = "魔法波使怪物在10秒内受到的伤害+100%";
        ZiDan = 4;
        whichLearn = 6;
        Excel_ID = 190;
    }
}
