/*
 * Upgrade descriptor for skill 0, slot 7; its Id "0_7" joins ZiDan and whichLearn.
 */
using UnityEngine;

public class Learn_0_7 : BaseLearn
{
    /// <summary>
    /// 火球术
    /// </summary>
	public Learn_0_7()
    {
        Name = "连续发射";
        Id = "0_7";
        Info = "火球命中时爆炸";
        ZiDan = 0;
        whichLearn = 7;
        Excel_ID = 67;
    }
}
