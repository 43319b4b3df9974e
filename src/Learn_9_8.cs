/*
 * Describes the 击晕 stun branch of weapon 9 with its name, id, slot 8 and Excel_ID.
 */
using UnityEngine;
/*
分支【8】"击晕"，【升级】炎剑击晕敌人0.7秒

id: 9_8 ，excel_ID: 208
*/
public class Learn_9_8 : BaseLearn
{
    public Learn_9_8()
    {
        this.Name = "击晕";
        this.Id = "9_8";
        this.Info = "炎剑击晕敌人0.7秒";
        this.ZiDan = 9;
        this.whichLearn = 8;
        this.Excel_ID = 208;
    }
}
