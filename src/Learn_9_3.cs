/*
 * Upgrade 9_3 record: skill 9, slot 3, Excel_ID 161; text fires small swords around.
 */
using UnityEngine;

public class Learn_9_3:BaseLearn
{
    public Learn_9_3()
    {
        Name = "小炎剑";
        Id = "9_3";
        Info = "炎剑还会向四周发射小炎剑";
        ZiDan = 9;
        whichLearn = 3;
        Excel_ID = 161;
    }
}
