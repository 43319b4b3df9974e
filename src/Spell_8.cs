/*
 * Spell 8 data; casting calls change_DamUp with 0.03 for each hero id stored in U_Man, skipping
 * slots that hold a negative value.
 */
using UnityEngine;

public class Spell_8 : BaseSpell  //训练
{
    public Spell_8()
    {
        Name = "训练";
        Id = 8;
        Info = "所有英雄+3%伤害";
        CostMp = 30;
        CD = 20;
    }
}
public class Spell_8_Action
{
    public void Action(C_Fight tFight)
    {

        for (int i = 0; i < C_Fight_LvUpData.U_Man.Length; i++)
        {
            if (C_Fight_LvUpData.U_Man[i] >= 0)
            {
                tFight.tFightLearn.change_DamUp(C_Fight_LvUpData.U_Man[i], 0.03);
            }

        }
    }

}
