/*
 * Spell 11 data (cost 50, cooldown 50); casting it only calls tShow.MakeZiDan_YanWu on the fight.
 */
using UnityEngine;

public class Spell_11 : BaseSpell  //魔雾
{
    public Spell_11()
    {
        Name = "魔雾";
        Id = 11;
        Info = "召唤一排魔雾，将所有怪物推后，并减速5秒";
        CostMp = 50;
        CD = 50;
    }
}
public class Spell_11_Action
{
    public void Action(C_Fight tFight)
    {
        tFight.tShow.MakeZiDan_YanWu();
    }
}
