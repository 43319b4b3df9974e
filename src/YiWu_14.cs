/*
 * Entry 14 data; its action adds 25 to the Crt value in the fight data.
 */
using UnityEngine;

public class YiWu_14 : BaseYiWu  
{
    public YiWu_14()
    {
        Name = "暴力手套";
        Id = 14;
        Info = "暴击率+25%";
        Type = 0;

    }

}
public class YiWu_14_Action
{
    public void Action(C_Fight tFight)
    {
        tFight.tData.Crt += 25;
    }
}
