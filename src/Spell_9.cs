/*
 * Spell 9 data; casting clears the cooldown of spell slots 1 to 3 that hold a spell, leaving slot
 * 0 alone, then re-evaluates which spell buttons have enough mana.
 */
using UnityEngine;
using DG.Tweening;

public class Spell_9 : BaseSpell  //快速冷却
{
    public Spell_9()
    {
        Name = "快速冷却";
        Id = 9;
        Info = "其他技能的冷却立即完成";
        CostMp = 10;
        CD = 25;
    }
}
public class Spell_9_Action
{
    public void Action(C_Fight tFight)
    {

        for (int i = 1; i < 4; i++)
        {
            if (tFight.tData.U_Spell[i] != null)
            {
                // Killing the cooldown tween first keeps it from writing to the slider again after
                // the slider is reset below.
                tFight.tFightSpell.tween_Spell_CD[i].Kill();
                tFight.tData.U_Spell[i].CD_done = true;
                tFight.tFightSpell.slider_Spell_CD[i].value = 0;
            }
        }
        tFight.tFightSpell.show_btnSpell_if_Enough_Mp();

    }
}
