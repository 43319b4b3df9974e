/*
 * Entry 13 data; its action adds 2 to Heal_whenEnemyDead, so applying it twice gives 4.
 */
using UnityEngine;

public class YiWu_13 : BaseYiWu  
{
    public YiWu_13()
    {
        Name = "吸血面具";
        Id = 13;
        Info = "每杀死1个敌人，回复2点生命";
        Type = 0;

    }

}
public class YiWu_13_Action
{
    public void Action(C_Fight tFight)
    {
        tFight.tData.Heal_whenEnemyDead += 2;
    }
}
