/*
 * Applies change_DamUp_InTime(hero, 2, 20) to every hero slot in U_Man whose value is not
 * negative.
 */
using UnityEngine;

public class Spell_10_Action
{
    public void Action(C_Fight tFight)
    {

        for (int i = 0; i < C_Fight_LvUpData.U_Man.Length; i++)
        {
            if (C_Fight_LvUpData.U_Man[i] >= 0)
            {
                tFight.tFightLearn.change_DamUp_InTime(C_Fight_LvUpData.U_Man[i], 2, 20);
            }

        }
    }

}
