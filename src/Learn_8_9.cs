/*
 * Upgrade 8_9 record: slot 9, Excel_ID 189; text says a dying monster passes half its poison on.
 */
using UnityEngine;

public class Learn_8_9:BaseLearn
{
    public Learn_8_9()
    {
        Name = "剧毒蔓延";
        Id = "8_9";
        Info = "怪物死亡时，将其身上一半的毒传给相邻的一个怪物";
        ZiDan = 8;
        whichLearn = 9;
        Excel_ID = 189;
    }
}
