/*
 * Puts a Spell_13 into spell slot 3, with its MP cost reduced by Lv.
 */
using UnityEngine;


public class MoZu_45_Action {
    public void Action(C_Fight tFight, 
    BaseMoZu tMoZu)
    {
        BaseSpell tSpell = new Spell_13();
        tSpell.CostMp -= tMoZu.Lv;
        tFight.tFightSpell.set_Spell(3, tSpell);
    }
}
