/*
 * Upgrade descriptor for skill 0, slot 8; all its fields are fixed in the constructor.
 */
using UnityEngine;

public class Learn_0_8 : BaseLearn
{
    /// <summary>
    /// 火球术
    /// </summary>
	public Learn_0_8()
    {
        Name = "连续发射";
        Id = "0_8";
        Info = "次级火球命中时爆炸";
        ZiDan = 0;
        whichLearn = 8;
        Excel_ID = 68;
    }
}
