/*
 * Spell 12 data (cost 20, cooldown 15); casting it raises maximum HP by 30 through
 * tFight.change_HpMax.
 */
using UnityEngine;

public class Spell_12 : BaseSpell  //巩固防线
{
    public Spell_12()
    {
        Name = "巩固防线";
        Id = 12;
        Info = "防线生命上限提升30点";
        CostMp = 20;
        CD = 15;
    }
}
public class Spell_12_Action
{
    public void Action(C_Fight tFight)
    {
        tFight.change_HpMax(30);
    }
}
