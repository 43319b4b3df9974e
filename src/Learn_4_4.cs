/*
 * Upgrade 4_4 record: slot 4, Excel_ID 100; text says a wave touching a ring emits small waves.
 */
using UnityEngine;

public class Learn_4_4:BaseLearn
{
    public Learn_4_4()
    {
        Name = "能量感应";
        Id = "4_4";
        Info = "如果魔法波碰到了电磁圈，发射一圈小魔法波";
        ZiDan = 4;
        whichLearn = 4;
        Excel_ID = 100;
    }
}
