/*
 * Sets name, id 10, description, 40 MP cost and 60 cooldown.
 */
using UnityEngine;

public class Spell_10 : BaseSpell
{
    public Spell_10()
    {
        this.Name = "训练";
        this.Id = 10;
        this.Info = "所有英雄在20秒内伤害+200%";
        this.CostMp = 40;
        this.CD = 60;
    }
}
