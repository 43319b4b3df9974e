/*
 * Spell_1 sets the spell's text, 30 MP cost and 20 cooldown; its action calls heal_Hp_U(50).
 */
using UnityEngine;

public class Spell_1 : BaseSpell
{
    public Spell_1()
    {
        this.Name = "治疗";
        this.Id = 1;
        this.Info = "治疗防线50点生命";
        this.CostMp = 30;
        this.CD = 20;
    }
}

public class Spell_1_Action
{
    public void Action(C_Fight tFight)
    {
        tFight.heal_Hp_U(50);
    }
}
