/*
 * Upgrade descriptor for skill 0, slot 9; its Id "0_9" pairs ZiDan with whichLearn.
 */
using UnityEngine;

public class Learn_0_9 : BaseLearn
{
    /// <summary>
    /// 火球术
    /// </summary>
	public Learn_0_9()
    {
        Name = "连续发射";
        Id = "0_9";
        Info = "火球穿透+1";
        ZiDan =0;
        whichLearn = 9;
        Excel_ID = 69;
    }
}
