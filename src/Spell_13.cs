/*
 * Spell 13 data (cost 15, cooldown 15); casting it grants 10 experience through tFight.AddExp.
 */
using UnityEngine;

public class Spell_13 : BaseSpell  //战斗经验
{
    public Spell_13()
    {
        Name = "战斗经验";
        Id = 13;
        Info = "获得10点经验";
        CostMp = 15;
        CD = 15;
    }
}
public class Spell_13_Action
{
    public void Action(C_Fight tFight)
    {
        tFight.AddExp(10);
    }

}
