/*
 * Entry 10 data; its action raises maximum HP by 600 through tFight.change_HpMax.
 */
using UnityEngine;

public class YiWu_10 : BaseYiWu  //神秘水晶
{
    public YiWu_10()
    {
        Name = "神秘水晶";
        Id = 10;
        Info = "提升防线600点生命上限";
        Type = 0;

    }

}
public class YiWu_10_Action
{
    public void Action(C_Fight tFight)
    {
        tFight.change_HpMax(600);
    }
}
