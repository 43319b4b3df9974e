/*
 * Entry for skill 8, the lethal toxin: whichLearn -1, Id "8_-1", Excel_ID 122.
 */
using UnityEngine;

public class Learn_8_ZiDan:BaseLearn
{
    public Learn_8_ZiDan()
    {
        Name = "致命毒剂";
        Id = "8_-1";
        Info = "毒系技能，投掷1瓶毒剂，使单个怪物中毒。弹跳1次";
        ZiDan = 8;
        whichLearn = -1;
        Excel_ID = 122;
    }
}
