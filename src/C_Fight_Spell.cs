/*
 * Runs the four active-spell slots. A 0.1-second loop adds energy, and change_Mp clamps it and
 * refreshes the bar and the slot covers. click_Spell checks a slot, spends the energy, runs that
 * spell's Spell_N_Action, starts a DOTween cooldown and then applies the after-spell effects. The
 * CD_done flag on each BaseSpell is read by both the click check and the covers.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 主动技能（法术）：四个栏位、能量和冷却
/// </summary>
public class C_Fight_Spell : MonoBehaviour
{
    public C_Fight tFight;

    public Slider slider_Mp;
    public Text text_Mp;
    public Text[] texts_Spell_Name = new Text[4];
    public Image[] images_Spell_NoMp = new Image[4];//能量不够或冷却中时盖住技能
    public Slider[] slider_Spell_CD = new Slider[4];
    public Tween[] tween_Spell_CD = new Tween[4];

    void Start()
    {
        show_Mp();
        // The regeneration loop starts here and stops once the fight has ended.
        Loop_Mp();
    }

    //每 0.1 秒回复 Mp_get 能量
    void Loop_Mp()
    {
        Timer.Wait(0.1f, () =>
        {
            if (!C_Fight_LvUpData.ifFightEnd)
            {
                change_Mp(tFight.tData.Mp_get);
                Loop_Mp();
            }
        });
    }

    public void change_Mp(float how)
    {
        tFight.tData.Mp += how;
        // Mp is capped at MpMax unless Mp_canMoreThanMax is set, and it never goes below 0. For
        // example, 99.95 + 0.1 with a max of 100 gives 100.
        if (!tFight.tData.Mp_canMoreThanMax && tFight.tData.Mp > tFight.tData.MpMax)
        {
            tFight.tData.Mp = tFight.tData.MpMax;
        }
        if (tFight.tData.Mp < 0)
        {
            tFight.tData.Mp = 0;
        }
        show_Mp();
    }

    public void change_MpMax(int how)
    {
        tFight.tData.MpMax += how;
        show_Mp();
    }

    void show_Mp()
    {
        // The maximum is set before the value so the slider does not clamp the new value to the
        // old maximum.
        slider_Mp.maxValue = tFight.tData.MpMax;
        slider_Mp.value = tFight.tData.Mp;
        // Mp is truncated for the text, and non-breaking spaces keep "x / y" on one line.
        text_Mp.text = (int)tFight.tData.Mp + "\u00A0/\u00A0" + tFight.tData.MpMax;
        show_btnSpell_if_Enough_Mp();
    }

    //获得技能，放进第一个空栏位
    public void GetSpell(BaseSpell tSpell)
    {
        // If all four slots are full, the spell is not placed anywhere.
        for (int i = 0; i < tFight.tData.U_Spell.Length; i++)
        {
            if (tFight.tData.U_Spell[i] == null)
            {
                set_Spell(i, tSpell);
                return;
            }
        }
    }

    public void set_Spell(int which, BaseSpell tSpell)
    {
        tFight.tData.U_Spell[which] = tSpell;
        texts_Spell_Name[which].text = tFight.tLanguage.tWord_excel_Spell(tSpell.Id);
        // A newly set spell starts with an empty cooldown bar.
        slider_Spell_CD[which].value = 0;
        show_btnSpell_if_Enough_Mp();
    }

    public void show_btnSpell_if_Enough_Mp()
    {
        for (int i = 0; i < tFight.tData.U_Spell.Length; i++)
        {
            BaseSpell tSpell = tFight.tData.U_Spell[i];
            // A cover shows only on a filled slot that is cooling down or costs more than the
            // current Mp; empty slots stay uncovered.
            images_Spell_NoMp[i].gameObject.SetActive(tSpell != null && (!tSpell.CD_done || tFight.tData.Mp < tSpell.CostMp));
        }
    }

    //点击技能栏位：能量够且冷却完成才施放
    public void click_Spell(int which)
    {
        BaseSpell tSpell = tFight.tData.U_Spell[which];
        // Same conditions as the cover, plus the end of the fight.
        if (tSpell == null || !tSpell.CD_done || tFight.tData.Mp < tSpell.CostMp || C_Fight_LvUpData.ifFightEnd)
        {
            return;
        }
        // Energy is spent before the effect runs.
        change_Mp(-tSpell.CostMp);
        Spell_Action(tSpell.Id);

        // The bar tweens linearly from 1 to 0 over CD seconds, for example 8 s for CD 8, and
        // OnComplete marks the spell ready again.
        tSpell.CD_done = false;
        slider_Spell_CD[which].maxValue = 1;
        slider_Spell_CD[which].value = 1;
        tween_Spell_CD[which] = slider_Spell_CD[which].DOValue(0, tSpell.CD).SetEase(Ease.Linear).OnComplete(() =>
        {
            tSpell.CD_done = true;
            show_btnSpell_if_Enough_Mp();
        });
        // Refreshes at once, so the cover appears as soon as the cooldown starts.
        show_btnSpell_if_Enough_Mp();
        // The after-spell effects run only after the cost is paid and the cooldown has started.
        AfterSpell();
    }

    void Spell_Action(int id)
    {
        switch (id)
        {
            // Ids 0 to 13 each have an action; any other id does nothing here, though the energy
            // and cooldown still apply.
            case 0: new Spell_0_Action().Action(tFight); break;
            case 1: new Spell_1_Action().Action(tFight); break;
            case 2: new Spell_2_Action().Action(tFight); break;
            case 3: new Spell_3_Action().Action(tFight); break;
            case 4: new Spell_4_Action().Action(tFight); break;
            case 5: new Spell_5_Action().Action(tFight); break;
            case 6: new Spell_6_Action().Action(tFight); break;
            case 7: new Spell_7_Action().Action(tFight); break;
            case 8: new Spell_8_Action().Action(tFight); break;
            case 9: new Spell_9_Action().Action(tFight); break;
            case 10: new Spell_10_Action().Action(tFight); break;
            case 11: new Spell_11_Action().Action(tFight); break;
            case 12: new Spell_12_Action().Action(tFight); break;
            case 13: new Spell_13_Action().Action(tFight); break;
        }
    }

    //使用主动技能后：模组（感应等）、魔能球伤害+2%、雷光柱劈下
    void AfterSpell()
    {
        // Every mod in the current plan gets its after-spell action.
        foreach (BaseMoZu tMoZu in C_Fight_LvUpData.MoZu_U_Have)
        {
            if (tMoZu.isIn[Singleton<C_SaveData>.Instance.Using_which_MoZuFight_FangAn])
            {
                tFight.tMoZu_Spell_1.Action(tMoZu);
            }
        }
        // whereLv_switchZiDan returns -1 when the hero is not on the field; otherwise hero 10
        // gains 0.02 damage bonus on every cast.
        if (tFight.tFightLearn.whereLv_switchZiDan(10) != -1)
        {
            tFight.tFightLearn.change_DamUp(10, 0.02);
        }
        int where14 = tFight.tFightLearn.whereLv_switchZiDan(14);
        if (where14 != -1)
        {
            // Fires 1 + LvUp_14[5] hero-14 projectiles from that hero's slot.
            for (int i = 0; i < 1 + C_Fight_LvUpData.LvUp_14[5]; i++)
            {
                tFight.tShow.MakeZiDan_14(where14, tFight.nullPos, false, 1);
            }
        }
    }
}
