/*
 * Runs the level-up "learn" choice for a fight. All_Learns is the pool of offers, built by
 * FirstSet_Learn according to difficulty. show_Learn pauses play, draws three distinct offers into
 * beChoose_Learn and fills the panel; refresh and ban redraw all three or one.
 * click_Choose_OneLearn writes the pick into the C_Fight_LvUpData counters and the per-hero lists
 * in tFight.tData, runs its action through afterLearn, unlocks follow-up learns, removes it from
 * the pool and closes. isShowingLearn and howWait_Learn together make level-ups that arrive while
 * the panel is open open it again one at a time after each close.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using DG.Tweening;

public partial class C_Fight_Learn : MonoBehaviour
{
    /// <summary>
    /// Owning fight controller; it supplies the shown views (tShow), localized text (tLanguage),
    /// run data (tData), hero spawning and the relic panel state read by Resume.
    /// </summary>
    public C_Fight tFight;

    //Learn
    public List<BaseLearn> All_Learns = new List<BaseLearn>();
    /// <summary>
    /// The three offers currently on the panel; index i matches Image_OneLearn[i],
    /// Image_Learn_Man[i] and the two text arrays, and the click handlers receive that same index.
    /// </summary>
    BaseLearn[] beChoose_Learn = new BaseLearn[3];

    /// <summary>
    /// Root panel object; its active state is what show, hide, unhide and close switch, while
    /// isShowingLearn tracks the logical open state separately.
    /// </summary>
    public Image Image_Learn_BG;
    public Image[] Image_OneLearn = new Image[3];
    public Image[] Image_Learn_Man = new Image[3];
    public Text[] texts_Learn_Title = new Text[3];
    public Text[] texts_Learn_Info = new Text[3];
    /// <summary>
    /// Re-entry guard: while true, show_Learn only counts a pending level-up instead of redrawing
    /// the offers under the player; close_Learn and click_Refresh_Learn are the places that clear
    /// it.
    /// </summary>
    public bool isShowingLearn;//为啥我当时要加这个变量？
    private int howWait_Learn = 0;//面板打开时又升的级，关闭后一个一个打开
    /// <summary>
    /// Index 0 is the message shown when no bans remain, index 1 the message shown when the pool is
    /// too small to ban; show_Learn hides both each time the panel opens.
    /// </summary>
    public Image[] Image_Ban_News = new Image[2];
    public Button[] btns_Hide_Learn = new Button[2];//比如隐藏学习面板后，玩家已经选好三个学习，点击恢复显示，出现的就是已经选好的三个学习选项





    /// <summary>
    /// Displays tFight.tData.RefreshLearnTime, rewritten whenever the panel opens or a refresh is
    /// spent.
    /// </summary>
    public TextMeshProUGUI TMP_Refresh_Learn_Time;
    /// <summary>
    /// Displays tFight.tData.Ban_Time, rewritten whenever the panel opens or a ban is spent.
    /// </summary>
    public TextMeshProUGUI TMP_Ban_Learn_Time;





    void Start()
    {

    }


    /// <summary>
    /// Must run before the first show_Learn, since drawing needs entries in All_Learns. The nine
    /// base learns are always added; the rest depend on C_Fight_LvUpData.whichNanDu_choose, and
    /// because every test is "&gt;=", the sets build up: at value 3 the pool gets 9, 11, 10 and 14
    /// on top of the base nine, and at 7 or above all six extra learns are present.
    /// </summary>
    public void FirstSet_Learn()
    {
        All_Learns_AddLearn(new Learn_0_0());
        All_Learns_AddLearn(new Learn_1_ZiDan());
        All_Learns_AddLearn(new Learn_2_ZiDan());
        All_Learns_AddLearn(new Learn_3_ZiDan());
        All_Learns_AddLearn(new Learn_4_ZiDan());
        All_Learns_AddLearn(new Learn_5_ZiDan());
        All_Learns_AddLearn(new Learn_6_ZiDan());
        All_Learns_AddLearn(new Learn_7_ZiDan());
        All_Learns_AddLearn(new Learn_8_ZiDan());
        if (C_Fight_LvUpData.whichNanDu_choose >= 1)
        {
            All_Learns_AddLearn(new Learn_9_ZiDan());
            All_Learns_AddLearn(new Learn_11_ZiDan());
        }
        if (C_Fight_LvUpData.whichNanDu_choose >= 2)
        {
            All_Learns_AddLearn(new Learn_10_ZiDan());
        }
        if (C_Fight_LvUpData.whichNanDu_choose >= 3)
        {
            All_Learns_AddLearn(new Learn_14_ZiDan());
        }
        if (C_Fight_LvUpData.whichNanDu_choose >= 5)
        {
            All_Learns_AddLearn(new Learn_13_ZiDan());
        }
        if (C_Fight_LvUpData.whichNanDu_choose >= 7)
        {
            All_Learns_AddLearn(new Learn_12_ZiDan());
        }

    }
    /// <summary>
    /// Plain add with no duplicate check; most unlock rules use it, so repeated thresholds can put
    /// the same learn in the pool more than once.
    /// </summary>
    public void All_Learns_AddLearn(BaseLearn tLearn)
    {
        All_Learns.Add(tLearn);
    }
    /// <summary>
    /// Adds only when no entry with the same ZiDan and whichLearn pair is already pooled, per
    /// Check_ifHaveSame.
    /// </summary>
    public void All_Learns_AddLearn_Check_ifHaveSame(BaseLearn tLearn)
    {
        if (!Check_ifHaveSame(tLearn))
        {
            All_Learns.Add(tLearn);
        }
    }
    void All_Learns_RemoveLearn(BaseLearn tLearn)
    {
        All_Learns.Remove(tLearn);
    }
    /// <summary>
    /// Removes every entry whose Id equals tID, not just the first, so a learn pooled several times
    /// disappears completely.
    /// </summary>
    public void All_Learns_RemoveLearn_ById(string tID)
    {
        for (int i = 0; i < All_Learns.Count; i++)
        {
            if (All_Learns[i].Id == tID)
            {
                All_Learns.Remove(All_Learns[i]);
                // Stepping back after a removal keeps the loop from skipping the element that
                // shifted into slot i; with two adjacent matches at 3 and 4, the second moves to 3
                // and is checked again.
                i--;
            }
        }
    }
    /// <summary>
    /// Drops every entry with whichLearn -1, the kind click_Choose_OneLearn treats as bringing a
    /// new hero onto the field, so none can be offered afterwards.
    /// </summary>
    public void manIsFull_andRemoveOtherMan()
    {
        All_Learns.RemoveAll(x => x.whichLearn == -1);
    }
    /// <summary>
    /// Identity here is the pair ZiDan and whichLearn, not Id or object reference; a freshly
    /// constructed instance therefore matches a pooled one of the same kind.
    /// </summary>
    bool Check_ifHaveSame(BaseLearn tLearn)
    {
        for (int i = 0; i < All_Learns.Count; i++)
        {
            if (All_Learns[i].ZiDan == tLearn.ZiDan && All_Learns[i].whichLearn == tLearn.whichLearn)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// 改变子弹伤害提升，如血量订单升级后打残血伤害提升，那么就调用这个，子弹读取伤害提升的时机要在发射子弹那里写
    /// </summary>
    /// <param name="whichZiDan">哪个子弹</param>
    /// <param name="how">改变多少小数，比如-0.05f，0.05f，如果提升要显示的话，必须是正数</param>
    public void change_DamUp(int whichZiDan, double how)
    {
        // The bonus is stored even when no news is shown; only the display below depends on the
        // sign and on the hero being on the field.
        C_Fight_LvUpData.DamChange[whichZiDan] += how;
        // Field slot of the hero firing this bullet, or -1 when none does; the 0 to 4 bound below
        // also keeps the news call within five hero positions.
        int tMan = whereLv_switchZiDan(whichZiDan);
        if (how > 0 && tMan >= 0 && tMan < 5)
        {
            // Bullets 8, 11, 12 and 13 use text entry 23 instead of 21. The amount is shown as a
            // percent with at most two decimals: how 0.05 gives "+5%", how 0.125 gives "+12.5%".
            string tNews = ((whichZiDan == 8 || whichZiDan == 11 || whichZiDan == 12 || whichZiDan == 13) ? tFight.tLanguage.tWord_excel_Fight(23) : tFight.tLanguage.tWord_excel_Fight(21)) + "+" + (how * 100).ToString("0.##") + "%";
            tFight.tShow.show_News_InHero(tNews, tMan);
        }
    }

    /// <summary>
    /// 改变子弹伤害提升，只在一段时间内升高或降低
    /// </summary>
    public void change_DamUp_InTime(int whichZiDan, double how, float LiveTime)
    {
        // The change applies at once and is undone by an equal and opposite change after LiveTime,
        // so the net effect of one call returns to zero.
        change_DamUp(whichZiDan, how);
        // The closure captures whichZiDan and how, so the reversal subtracts exactly the amount
        // added even if other calls change the same bullet meanwhile. With a negative how, the
        // reversal is positive and does show news.
        Timer.Wait(LiveTime, () =>
        {
            change_DamUp(whichZiDan, -how);
        });
    }

    /// <summary>
    /// 改变子弹暴击伤害提升，加算
    /// </summary>
    /// <param name="whichZiDan">哪个子弹</param>
    /// <param name="how">改变多少小数，比如-0.05f，0.05f，不需要显示的话，可以是负数</param>
    public void change_DamUp_CiJi(int whichZiDan, double how)
    {
        // Additive and silent: no news is shown, so negative values are fine here.
        C_Fight_LvUpData.DamChange_CiJi[whichZiDan] += how;
    }
    /// <summary>
    /// 修改子弹基础伤害，比如订单升级直接修改子弹基础伤害
    /// </summary>
    /// <param name="whichZiDan">哪个子弹</param>
    /// <param name="how">改变多少，是int整数，比如-50，50</param>
    public void change_BaseDamUp(int whichZiDan, int how)
    {
        // Integer change to the base damage, kept apart from the fractional bonus in DamChange.
        C_Fight_LvUpData.BaseDamChange[whichZiDan] += how;
    }
}

public partial class C_Fight_Learn //选择学习
{
    /// <summary>
    /// Entry point for each level-up. When the panel is already open the call is only queued
    /// through howWait_Learn; otherwise it updates the counters, pauses, draws three offers and
    /// fills the three cards.
    /// </summary>
    public void show_Learn()
    {
        if (!isShowingLearn)
        {
            // Three pooled entries are required because three slots are filled; fewer would leave
            // the draw without enough candidates.
            if (All_Learns.Count >= 3)//已有的学习选项至少有三个才让出现面板
            {
                isShowingLearn = true;
                // Counters are refreshed on every open, so spending in a previous panel shows up
                // correctly.
                show_Refresh_Learn_Time();
                show_Ban_Learn_Time();
                Pause();
                set_beChoose_Learn();
                Image_Learn_BG.gameObject.SetActive(true);
                Image_Ban_News[1].gameObject.SetActive(false);
                Image_Ban_News[0].gameObject.SetActive(false);
                for (int i = 0; i < 3; i++)
                {
                    // The portrait is chosen by the offer's ZiDan, so man_Sprite must have an
                    // entry for every bullet index in use.
                    Image_Learn_Man[i].sprite = tFight.tShow.man_Sprite[beChoose_Learn[i].ZiDan];//改变与学习字段对应的图片
                    texts_Learn_Title[i].text = tFight.tLanguage.tWord_excel_JueSe(beChoose_Learn[i].Excel_ID);
                    // Info text uses an offset of 60 from the title id: an Excel_ID of 75 reads
                    // row 15 of the learn-info table.
                    texts_Learn_Info[i].text = tFight.tLanguage.tWord_excel_Learn_Info(beChoose_Learn[i].Excel_ID - 60);
                }

            }
            else
            {
                // Fallback for a nearly empty pool: three more Learn_0_0 entries are added and
                // show_Learn runs again; the guard is still false, so the second call goes
                // straight into the drawing branch.
                Debug.Log("All_Learns.Count<3");
                All_Learns_AddLearn(new Learn_0_0());
                All_Learns_AddLearn(new Learn_0_0());
                All_Learns_AddLearn(new Learn_0_0());
                show_Learn();
            }
        }
        else
        {
            // Counts level-ups reached while the panel is open; close_Learn uses the count to
            // reopen the panel once per pending level-up.
            howWait_Learn++;
        }
    }
    /// <summary>
    /// Draws slot 0 freely, then redraws slot 1 until its Id differs from slot 0, and slot 2 until
    /// it differs from both. Each loop stops after 50 tries, so a pool with fewer than three
    /// distinct Ids ends with a repeated offer instead of spinning forever.
    /// </summary>
    void set_beChoose_Learn()
    {
        int safe = 0;
        beChoose_Learn[0] = All_Learns[UnityEngine.Random.Range(0, All_Learns.Count)];
        do
        {
            beChoose_Learn[1] = All_Learns[UnityEngine.Random.Range(0, All_Learns.Count)];
            safe++;
        } while (beChoose_Learn[1].Id == beChoose_Learn[0].Id && safe < 50);
        safe = 0;
        do
        {
            beChoose_Learn[2] = All_Learns[UnityEngine.Random.Range(0, All_Learns.Count)];
            safe++;
        } while ((beChoose_Learn[2].Id == beChoose_Learn[0].Id || beChoose_Learn[2].Id == beChoose_Learn[1].Id) && safe < 50);
    }

    //刷新学习次数减少
    public void click_Refresh_Learn()
    {
        // A refresh costs one charge and redraws all three slots; with no charges left the click
        // does nothing.
        if (tFight.tData.RefreshLearnTime > 0)
        {
            tFight.tData.RefreshLearnTime--;
            show_Refresh_Learn_Time();
            // Clearing the guard first makes show_Learn redraw right away instead of queueing
            // another level-up.
            isShowingLearn = false;
            show_Learn();
        }
    }
    void show_Refresh_Learn_Time()
    {
        TMP_Refresh_Learn_Time.text = tFight.tData.RefreshLearnTime + "";
    }

    //换一个学习
    public void click_Ban_Learn(int which)
    {
        // Two separate refusals: no bans left shows message 0; a pool under six entries shows
        // message 1 and spends nothing.
        if (tFight.tData.Ban_Time > 0)
        {
            if (All_Learns.Count >= 6)
            {
                tFight.tData.Ban_Time--;
                show_Ban_Learn_Time();
                // The banned learn leaves the pool for the rest of the run, including any
                // duplicate entries under the same Id, before the slot is redrawn.
                All_Learns_RemoveLearn_ById(beChoose_Learn[which].Id);
                // Redraws only the banned slot, avoiding the Ids still shown in the other two,
                // then updates just that card's sprite and texts.
                set_beChoose_Learn(which);
                Image_Learn_Man[which].sprite = tFight.tShow.man_Sprite[beChoose_Learn[which].ZiDan];//改变与学习字段对应的图片
                texts_Learn_Title[which].text = tFight.tLanguage.tWord_excel_JueSe(beChoose_Learn[which].Excel_ID);
                texts_Learn_Info[which].text = tFight.tLanguage.tWord_excel_Learn_Info(beChoose_Learn[which].Excel_ID - 60);
            }
            else
            {
                Image_Ban_News[1].gameObject.SetActive(true);
            }
        }
        else
        {
            Image_Ban_News[0].gameObject.SetActive(true);
        }
    }
    /// <summary>
    /// notI and notJ are the two other slots whose Ids the new draw must avoid, for example which 1
    /// avoids slots 0 and 2. The same 50-try limit as the full draw applies.
    /// </summary>
    void set_beChoose_Learn(int which)
    {
        int safe = 0;
        int notI = 0;
        int notJ = 0;
        if (which == 0)
        {
            notI = 1;
            notJ = 2;
        }
        else if (which == 1)
        {
            notI = 0;
            notJ = 2;
        }
        else if (which == 2)
        {
            notI = 0;
            notJ = 1;
        }
        do
        {
            beChoose_Learn[which] = All_Learns[UnityEngine.Random.Range(0, All_Learns.Count)];
            safe++;
        } while ((beChoose_Learn[which].Id == beChoose_Learn[notI].Id || beChoose_Learn[which].Id == beChoose_Learn[notJ].Id) && safe < 50);
    }
    void show_Ban_Learn_Time()
    {
        TMP_Ban_Learn_Time.text = tFight.tData.Ban_Time + "";
    }

    //隐藏学习界面
    public void click_Learn_Hide()
    {
        // Hiding only swaps the panel for the restore button; pause state, guard and current
        // offers are left untouched.
        Image_Learn_BG.gameObject.SetActive(false);
        btns_Hide_Learn[1].gameObject.SetActive(true);
    }
    //恢复学习界面的正常显示
    public void click_Learn_unHide()
    {
        Image_Learn_BG.gameObject.SetActive(true);
        btns_Hide_Learn[1].gameObject.SetActive(false);
    }

    //点击v，选择一个学习
    public void click_Choose_OneLearn(int which)
    {
        // A whichLearn of 0 or more upgrades a hero already on the field. The ZiDan value selects
        // the LvUp array and whichLearn the counter: ZiDan 3 with whichLearn 2 raises LvUp_3[2].
        if (beChoose_Learn[which].whichLearn >= 0)
        {
            switch (beChoose_Learn[which].ZiDan)
            {
                case 0: C_Fight_LvUpData.LvUp_0[beChoose_Learn[which].whichLearn]++; break;
                case 1: C_Fight_LvUpData.LvUp_1[beChoose_Learn[which].whichLearn]++; break;
                case 2: C_Fight_LvUpData.LvUp_2[beChoose_Learn[which].whichLearn]++; break;
                case 3: C_Fight_LvUpData.LvUp_3[beChoose_Learn[which].whichLearn]++; break;
                case 4: C_Fight_LvUpData.LvUp_4[beChoose_Learn[which].whichLearn]++; break;
                case 5: C_Fight_LvUpData.LvUp_5[beChoose_Learn[which].whichLearn]++; break;
                case 6: C_Fight_LvUpData.LvUp_6[beChoose_Learn[which].whichLearn]++; break;
                case 7: C_Fight_LvUpData.LvUp_7[beChoose_Learn[which].whichLearn]++; break;
                case 8: C_Fight_LvUpData.LvUp_8[beChoose_Learn[which].whichLearn]++; break;
                case 9: C_Fight_LvUpData.LvUp_9[beChoose_Learn[which].whichLearn]++; break;
                case 10: C_Fight_LvUpData.LvUp_10[beChoose_Learn[which].whichLearn]++; break;
                case 11: C_Fight_LvUpData.LvUp_11[beChoose_Learn[which].whichLearn]++; break;
                case 12: C_Fight_LvUpData.LvUp_12[beChoose_Learn[which].whichLearn]++; break;
                case 13: C_Fight_LvUpData.LvUp_13[beChoose_Learn[which].whichLearn]++; break;
                case 14: C_Fight_LvUpData.LvUp_14[beChoose_Learn[which].whichLearn]++; break;
            }
            // tMan is the field slot holding this bullet's hero. Both the slot level and the
            // bullet level rise by one, and the bullet level is what the unlock rules read.
            int tMan = whereLv_switchZiDan(beChoose_Learn[which].ZiDan);//这是转换为下标
            C_Fight_LvUpData.U_Man_Lv[tMan]++;
            C_Fight_LvUpData.U_ZiDan_Lv[beChoose_Learn[which].ZiDan]++;
            tFight.tShow.show_Man_Lv(tMan);
            tData_hero_Learn_Add(beChoose_Learn[which], tMan);
        }
        else
        {//如果英雄没上场，那么就把英雄上场，，为了解决先点编辑控制，会出现暂停的问题，要先把这个英雄的学习存进tData里
            // A whichLearn below zero brings the hero onto the field instead; no level counters
            // are raised on this path.
            tData_hero_Learn_Add(beChoose_Learn[which], -1);
            tFight.GetMan(beChoose_Learn[which].ZiDan);
        }

        // The learn's action runs first, then the unlock checks. Both run before the chosen entry
        // leaves the pool.
        afterLearn(beChoose_Learn[which]);//学习后，加在英雄上后面的小技能
        afterLearn_checkAddHighSkill(beChoose_Learn[which].ZiDan);
        // Only this entry is removed, so other pooled copies of the same learn can still be
        // offered later.
        All_Learns_RemoveLearn(beChoose_Learn[which]);
        close_Learn();

    }

    /// <summary>
    /// where is a field slot from 0 to 4, or -1 to look for a free one. Any other value adds the
    /// learn to no list.
    /// </summary>
    void tData_hero_Learn_Add(BaseLearn tLearn, int where)
    {
        if (where == -1)
        {
            // The loop keeps overwriting where, so the highest free slot wins: with slots 1 and 3
            // empty, the learn goes to list four. When no slot holds -1, where stays -1 and
            // nothing is recorded.
            for (int i = 0; i < 5; i++)
            {
                if (C_Fight_LvUpData.U_Man[i] == -1)
                {
                    where = i;
                }
            }
        }
        switch (where)
        {
            case 0: tFight.tData.hero_Learn_One.Add(tLearn); break;
            case 1: tFight.tData.hero_Learn_Two.Add(tLearn); break;
            case 2: tFight.tData.hero_Learn_Three.Add(tLearn); break;
            case 3: tFight.tData.hero_Learn_Four.Add(tLearn); break;
            case 4: tFight.tData.hero_Learn_Five.Add(tLearn); break;
        }
    }
    /// <summary>
    /// Linear search of U_Man for the slot holding bullet tZiDan; the first match wins and -1 means
    /// that bullet's hero is not on the field.
    /// </summary>
    public int whereLv_switchZiDan(int tZiDan)
    {
        for (int i = 0; i < C_Fight_LvUpData.U_Man.Length; i++)
        {
            if (C_Fight_LvUpData.U_Man[i] == tZiDan)
            {
                return i;
            }
        }
        return -1;
    }


}

public partial class C_Fight_Learn //关闭学习动画
{
    //暂停
    void Pause()
    {
        // Pause and Resume are routed through these two wrappers so the relic-panel check lives in
        // one place.
        tFight.tShow.Pause();
    }
    //恢复：遗物面板开着时保持暂停
    void Resume()
    {
        // Resuming is skipped while the relic panel is open, so closing this panel does not
        // unpause play under it.
        if (!tFight.tFightYiWu.isShowingYiWu)
        {
            tFight.tShow.Resume();
        }
    }

    /// <summary>
    /// The unchosen cards slide down to y -855 over 0.5 s, while the chosen card gets the two-step
    /// animation that ends in close_Learn.
    /// </summary>
    void close_Learn_Animation(int tSelect)
    {
        // Play resumes at the start of the animation; close_Learn calls Resume again when the
        // chosen card finishes.
        Resume();
        for (int i = 0; i < 3; i++)
        {
            if (i != tSelect)
            {
                Image_OneLearn[i].transform.DOLocalMoveY(-855, 0.5f);
            }
            else
            {
                OneLearn_Animation(tSelect);
            }
        }
    }
    void OneLearn_Animation(int which)
    {
        // The chosen card first moves to y -50 in 0.3 s; only when that completes does it drop to
        // -855 in 0.6 s, and close_Learn runs after that second move.
        Image_OneLearn[which].transform.DOLocalMoveY(-50, 0.3f)
            .OnComplete(delegate
            {
                Image_OneLearn[which].transform.DOLocalMoveY(-855, 0.6f)
                .OnComplete(delegate
                {
                    close_Learn();
                });
            });
    }

    void close_Learn()
    {
        // The panel is hidden and the guard cleared together, so the next show_Learn can open it
        // again. A level reached while it was open opens the next panel, which pauses again.
        Image_Learn_BG.gameObject.SetActive(false);
        isShowingLearn = false;
        Resume();
        // Decrementing before reopening keeps the count exact: two level-ups during an open panel
        // give a count of 2; closing reopens and leaves 1, and the next close reopens and leaves
        // 0.
        if (howWait_Learn > 0)
        {
            howWait_Learn--;
            show_Learn();
        }
    }
}

public partial class C_Fight_Learn //学习后执行发生的事情
{

    /// <summary>
    /// Runs after each pick with the picked bullet and adds follow-up learns whose conditions now
    /// hold. There are three kinds of rule. An exact-level rule fires once, when the level first
    /// equals its value. A rule of the form "% 10 == 0 and &gt;= 10" fires at levels 10, 20, 30 and
    /// so on, adding a new copy each time. A pair rule is checked when either of its two bullets is
    /// picked, and adds only if both levels are met, the learn is not already pooled and its LvUp
    /// counter is still 0.
    /// </summary>
    public void afterLearn_checkAddHighSkill(int tZiDan)
    {
        if (tZiDan == 0)
        {
            // At bullet 0 level 2 both 0_3 and 0_1 are added; at level 4 a second 0_3 is added
            // without a pool check, so two 0_3 entries can exist together.
            if (C_Fight_LvUpData.U_ZiDan_Lv[0] == 2)
            {
                All_Learns_AddLearn(new Learn_0_3());
                All_Learns_AddLearn(new Learn_0_1());
            }
            if (C_Fight_LvUpData.U_ZiDan_Lv[0] == 4)
            {
                All_Learns_AddLearn(new Learn_0_3());
            }
            if (C_Fight_LvUpData.U_ZiDan_Lv[0] >= 6 && !Check_ifHaveSame(new Learn_0_9()) && C_Fight_LvUpData.LvUp_0[9] == 0)
            {
                All_Learns_AddLearn(new Learn_0_9());
            }
            // Unlocked by two earlier learns of bullet 0, read from LvUp_0[1] and LvUp_0[7],
            // rather than by a level.
            if (C_Fight_LvUpData.LvUp_0[1] >= 1 && C_Fight_LvUpData.LvUp_0[7] >= 1 && !Check_ifHaveSame(new Learn_0_8()) && C_Fight_LvUpData.LvUp_0[8] == 0)
            {
                All_Learns_AddLearn(new Learn_0_8());
            }
            if (C_Fight_LvUpData.U_ZiDan_Lv[0] % 10 == 0 && C_Fight_LvUpData.U_ZiDan_Lv[0] >= 10)
            {
                All_Learns_AddLearn(new Learn_0_12());
            }
            if (C_Fight_LvUpData.U_ZiDan_Lv[0] == 15)
            {
                All_Learns_AddLearn(new Learn_0_11());
            }
        }
        if (tZiDan == 1)
        {
            if (C_Fight_LvUpData.U_ZiDan_Lv[1] == 10)
            {
                All_Learns_AddLearn(new Learn_1_4());
            }
            if (C_Fight_LvUpData.U_ZiDan_Lv[1] % 10 == 0 && C_Fight_LvUpData.U_ZiDan_Lv[1] >= 10)
            {
                All_Learns_AddLearn(new Learn_1_9());
            }
        }
        if (tZiDan == 1 || tZiDan == 3)
        {
            if (C_Fight_LvUpData.U_ZiDan_Lv[1] >= 3 && C_Fight_LvUpData.U_ZiDan_Lv[3] >= 1 && !Check_ifHaveSame(new Learn_1_6()) && C_Fight_LvUpData.LvUp_1[6] == 0)
            {
                All_Learns_AddLearn(new Learn_1_6());
            }
        }
        if (tZiDan == 1 || tZiDan == 8)
        {
            if (C_Fight_LvUpData.U_ZiDan_Lv[1] >= 5 && C_Fight_LvUpData.U_ZiDan_Lv[8] >= 3 && !Check_ifHaveSame(new Learn_1_7()) && C_Fight_LvUpData.LvUp_1[7] == 0)
            {
                All_Learns_AddLearn(new Learn_1_7());
            }
        }
        if (tZiDan == 1 || tZiDan == 11)
        {
            if (C_Fight_LvUpData.U_ZiDan_Lv[1] >= 2 && C_Fight_LvUpData.U_ZiDan_Lv[11] >= 1 && !Check_ifHaveSame(new Learn_1_8()) && C_Fight_LvUpData.LvUp_1[8] == 0)
            {
                All_Learns_AddLearn(new Learn_1_8());
            }
        }
        if (tZiDan == 2)
        {
            // Learn_0_7 belongs to bullet 0 but is unlocked once bullet 2 reaches level 1, guarded
            // by LvUp_0[7] so it is offered only until first picked.
            if (C_Fight_LvUpData.U_ZiDan_Lv[2] >= 1 && !Check_ifHaveSame(new Learn_0_7()) && C_Fight_LvUpData.LvUp_0[7] == 0)
            {
                All_Learns_AddLearn(new Learn_0_7());
            }
            if (C_Fight_LvUpData.U_ZiDan_Lv[2] % 10 == 0 && C_Fight_LvUpData.U_ZiDan_Lv[2] >= 10)
            {
                All_Learns_AddLearn(new Learn_2_7());
            }
            if (C_Fight_LvUpData.U_ZiDan_Lv[2] == 15)
            {
                All_Learns_AddLearn(new Learn_2_8());
            }
        }
        if (tZiDan == 2 || tZiDan == 5)
        {
            if (C_Fight_LvUpData.U_ZiDan_Lv[2] >= 1 && C_Fight_LvUpData.U_ZiDan_Lv[5] >= 1 && !Check_ifHaveSame(new Learn_2_6()) && C_Fight_LvUpData.LvUp_2[6] == 0)
            {
                All_Learns_AddLearn(new Learn_2_6());
            }
        }
        if (tZiDan == 2 || tZiDan == 8)
        {
            if (C_Fight_LvUpData.U_ZiDan_Lv[2] >= 2 && C_Fight_LvUpData.U_ZiDan_Lv[8] >= 1 && !Check_ifHaveSame(new Learn_2_4()) && C_Fight_LvUpData.LvUp_2[4] == 0)
            {
                All_Learns_AddLearn(new Learn_2_4());
            }
        }
        if (tZiDan == 3)
        {
            if (C_Fight_LvUpData.U_ZiDan_Lv[3] % 10 == 0 && C_Fight_LvUpData.U_ZiDan_Lv[3] >= 10)
            {
                All_Learns_AddLearn(new Learn_3_7());
            }
        }
        if (tZiDan == 3 || tZiDan == 14)
        {
            // Needs both bullet 3 and bullet 14 at level 5 or more; checked from either side, so
            // the learn appears whichever of the two reaches 5 last.
            if (C_Fight_LvUpData.U_ZiDan_Lv[3] >= 5 && C_Fight_LvUpData.U_ZiDan_Lv[14] >= 5 && !Check_ifHaveSame(new Learn_3_6()) && C_Fight_LvUpData.LvUp_3[6] == 0)
            {
                All_Learns_AddLearn(new Learn_3_6());
            }
        }
        if (tZiDan == 4)
        {
            if (C_Fight_LvUpData.U_ZiDan_Lv[4] == 10)
            {
                All_Learns_AddLearn(new Learn_4_6());
            }
            if (C_Fight_LvUpData.U_ZiDan_Lv[4] % 10 == 0 && C_Fight_LvUpData.U_ZiDan_Lv[4] >= 10)
            {
                All_Learns_AddLearn(new Learn_4_7());
            }
        }
        if (tZiDan == 4 || tZiDan == 7)
        {
            if (C_Fight_LvUpData.U_ZiDan_Lv[4] >= 1 && C_Fight_LvUpData.U_ZiDan_Lv[7] >= 1 && !Check_ifHaveSame(new Learn_4_5()) && C_Fight_LvUpData.LvUp_4[5] == 0)
            {
                All_Learns_AddLearn(new Learn_4_5());
            }
        }
        if (tZiDan == 5)
        {
            if (C_Fight_LvUpData.U_ZiDan_Lv[5] >= 6 && !Check_ifHaveSame(new Learn_5_3()) && C_Fight_LvUpData.LvUp_5[3] == 0)
            {
                All_Learns_AddLearn(new Learn_5_3());
            }
            if (C_Fight_LvUpData.U_ZiDan_Lv[5] == 10)
            {
                All_Learns_AddLearn(new Learn_5_8());
            }
            if (C_Fight_LvUpData.U_ZiDan_Lv[5] % 10 == 0 && C_Fight_LvUpData.U_ZiDan_Lv[5] >= 10)
            {
                All_Learns_AddLearn(new Learn_5_10());
            }
        }
        if (tZiDan == 5 || tZiDan == 8)
        {
            if (C_Fight_LvUpData.U_ZiDan_Lv[5] >= 3 && C_Fight_LvUpData.U_ZiDan_Lv[8] >= 1 && !Check_ifHaveSame(new Learn_5_4()) && C_Fight_LvUpData.LvUp_5[4] == 0)
            {
                All_Learns_AddLearn(new Learn_5_4());
            }
        }
        if (tZiDan == 5 || tZiDan == 1)
        {
            if (C_Fight_LvUpData.U_ZiDan_Lv[5] >= 5 && C_Fight_LvUpData.U_ZiDan_Lv[1] >= 5 && !Check_ifHaveSame(new Learn_5_6()) && C_Fight_LvUpData.LvUp_5[6] == 0)
            {
                All_Learns_AddLearn(new Learn_5_6());
            }
        }
        if (tZiDan == 5 || tZiDan == 2)
        {
            if (C_Fight_LvUpData.U_ZiDan_Lv[5] >= 3 && C_Fight_LvUpData.U_ZiDan_Lv[2] >= 1 && !Check_ifHaveSame(new Learn_5_9()) && C_Fight_LvUpData.LvUp_5[9] == 0)
            {
                All_Learns_AddLearn(new Learn_5_9());
            }
        }
        if (tZiDan == 6)
        {
            if (C_Fight_LvUpData.U_ZiDan_Lv[6] % 10 == 0 && C_Fight_LvUpData.U_ZiDan_Lv[6] >= 10)
            {
                All_Learns_AddLearn(new Learn_6_7());
            }
            if (C_Fight_LvUpData.U_ZiDan_Lv[6] == 15)
            {
                All_Learns_AddLearn(new Learn_6_5());
            }
        }
        if (tZiDan == 7)
        {
            if (C_Fight_LvUpData.U_ZiDan_Lv[7] % 10 == 0 && C_Fight_LvUpData.U_ZiDan_Lv[7] >= 10)
            {
                All_Learns_AddLearn(new Learn_7_5());
            }
        }
        if (tZiDan == 8)
        {
            if (C_Fight_LvUpData.U_ZiDan_Lv[8] == 15)
            {
                All_Learns_AddLearn(new Learn_8_8());
            }
            if (C_Fight_LvUpData.U_ZiDan_Lv[8] % 10 == 0 && C_Fight_LvUpData.U_ZiDan_Lv[8] >= 10)
            {
                All_Learns_AddLearn(new Learn_8_10());
            }
        }
        if (tZiDan == 8 || tZiDan == 2)
        {
            if (C_Fight_LvUpData.U_ZiDan_Lv[8] >= 4 && C_Fight_LvUpData.U_ZiDan_Lv[2] >= 1 && !Check_ifHaveSame(new Learn_8_6()) && C_Fight_LvUpData.LvUp_8[6] == 0)
            {
                All_Learns_AddLearn(new Learn_8_6());
            }
        }
        if (tZiDan == 9)
        {
            if (C_Fight_LvUpData.U_ZiDan_Lv[9] == 5)
            {
                All_Learns_AddLearn(new Learn_9_2());
            }
            if (C_Fight_LvUpData.U_ZiDan_Lv[9] == 10)
            {
                All_Learns_AddLearn(new Learn_9_5());
            }
            if (C_Fight_LvUpData.U_ZiDan_Lv[9] % 10 == 0 && C_Fight_LvUpData.U_ZiDan_Lv[9] >= 10)
            {
                All_Learns_AddLearn(new Learn_9_7());
            }
        }
        if (tZiDan == 9 || tZiDan == 6)
        {
            if (C_Fight_LvUpData.U_ZiDan_Lv[9] >= 1 && C_Fight_LvUpData.U_ZiDan_Lv[6] >= 1 && !Check_ifHaveSame(new Learn_9_4()) && C_Fight_LvUpData.LvUp_9[4] == 0)
            {
                All_Learns_AddLearn(new Learn_9_4());
            }
        }
        if (tZiDan == 9 || tZiDan == 5)
        {
            if (C_Fight_LvUpData.U_ZiDan_Lv[9] >= 5 && C_Fight_LvUpData.U_ZiDan_Lv[5] >= 5 && !Check_ifHaveSame(new Learn_9_6()) && C_Fight_LvUpData.LvUp_9[6] == 0)
            {
                All_Learns_AddLearn(new Learn_9_6());
            }
        }
        if (tZiDan == 10)
        {
            if (C_Fight_LvUpData.U_ZiDan_Lv[10] % 10 == 0 && C_Fight_LvUpData.U_ZiDan_Lv[10] >= 10)
            {
                All_Learns_AddLearn(new Learn_10_7());
            }
        }
        if (tZiDan == 10 || tZiDan == 4)
        {
            if (C_Fight_LvUpData.U_ZiDan_Lv[10] >= 1 && C_Fight_LvUpData.U_ZiDan_Lv[4] >= 1 && !Check_ifHaveSame(new Learn_10_4()) && C_Fight_LvUpData.LvUp_10[4] == 0)
            {
                All_Learns_AddLearn(new Learn_10_4());
            }
        }
        if (tZiDan == 10 || tZiDan == 4)
        {
            // Like the rule above but also needs LvUp_10[5] of at least 1, so 10_6 becomes
            // available only after 10_5 has been picked.
            if (C_Fight_LvUpData.U_ZiDan_Lv[10] >= 1 && C_Fight_LvUpData.U_ZiDan_Lv[4] >= 1 && C_Fight_LvUpData.LvUp_10[5] >= 1 && !Check_ifHaveSame(new Learn_10_6()) && C_Fight_LvUpData.LvUp_10[6] == 0)
            {
                All_Learns_AddLearn(new Learn_10_6());
            }
        }
        if (tZiDan == 11)
        {
            if (C_Fight_LvUpData.U_ZiDan_Lv[11] % 10 == 0 && C_Fight_LvUpData.U_ZiDan_Lv[11] >= 10)
            {
                All_Learns_AddLearn(new Learn_11_6());
            }
        }
        if (tZiDan == 12)
        {
            if (C_Fight_LvUpData.U_ZiDan_Lv[12] == 5)
            {
                All_Learns_AddLearn(new Learn_12_3());
            }
            if (C_Fight_LvUpData.U_ZiDan_Lv[12] == 10)
            {
                All_Learns_AddLearn(new Learn_12_6());
            }
        }
        if (tZiDan == 14)
        {
            if (C_Fight_LvUpData.U_ZiDan_Lv[14] == 10)
            {
                All_Learns_AddLearn(new Learn_14_6());
            }
            if (C_Fight_LvUpData.U_ZiDan_Lv[14] % 10 == 0 && C_Fight_LvUpData.U_ZiDan_Lv[14] >= 10)
            {
                All_Learns_AddLearn(new Learn_14_8());
            }
            if (C_Fight_LvUpData.U_ZiDan_Lv[14] == 15)
            {
                All_Learns_AddLearn(new Learn_14_7());
            }
        }
        if (tZiDan == 14 || tZiDan == 3)
        {
            if (C_Fight_LvUpData.U_ZiDan_Lv[14] >= 1 && C_Fight_LvUpData.U_ZiDan_Lv[3] >= 1 && !Check_ifHaveSame(new Learn_14_4()) && C_Fight_LvUpData.LvUp_14[4] == 0)
            {
                All_Learns_AddLearn(new Learn_14_4());
            }
        }
    }



    /// <summary>
    /// Runs the action tied to the chosen learn's Id, passing this component so the action can
    /// reach the fight and the damage helpers. Ids with no case here run nothing; ids ending in
    /// "_-1" are matched with the Learn_N_ZiDan_Action types.
    /// </summary>
    public void afterLearn(BaseLearn tLearn)//这个学习点击v后会执行的事情
    {
        switch (tLearn.Id)
        {
            case "0_0":
                {
                    Learn_0_0_Action tAction = new Learn_0_0_Action();
                    tAction.Action(this);
                }
                break;
            case "0_1":
                {
                    Learn_0_1_Action tAction = new Learn_0_1_Action();
                    tAction.Action(this);
                }
                break;
            case "0_2":
                {
                    Learn_0_2_Action tAction = new Learn_0_2_Action();
                    tAction.Action(this);
                }
                break;
            case "0_3":
                {
                    Learn_0_3_Action tAction = new Learn_0_3_Action();
                    tAction.Action(this);
                }
                break;
            case "0_4":
                {
                    Learn_0_4_Action tAction = new Learn_0_4_Action();
                    tAction.Action(this);
                }
                break;
            case "0_5":
                {
                    Learn_0_5_Action tAction = new Learn_0_5_Action();
                    tAction.Action(this);
                }
                break;
            case "0_6":
                {
                    Learn_0_6_Action tAction = new Learn_0_6_Action();
                    tAction.Action(this);
                }
                break;
            case "0_7":
                {
                    Learn_0_7_Action tAction = new Learn_0_7_Action();
                    tAction.Action(this);
                }
                break;
            case "0_11":
                {
                    Learn_0_11_Action tAction = new Learn_0_11_Action();
                    tAction.Action(this);
                }
                break;
            case "0_12":
                {
                    Learn_0_12_Action tAction = new Learn_0_12_Action();
                    tAction.Action(this);
                }
                break;
            case "1_-1":
                {
                    Learn_1_ZiDan_Action tAction = new Learn_1_ZiDan_Action();
                    tAction.Action(this);
                }
                break;
            case "1_0":
                {
                    Learn_1_0_Action tAction = new Learn_1_0_Action();
                    tAction.Action(this);
                }
                break;
            case "1_5":
                {
                    Learn_1_5_Action tAction = new Learn_1_5_Action();
                    tAction.Action(this);
                }
                break;
            case "1_9":
                {
                    Learn_1_9_Action tAction = new Learn_1_9_Action();
                    tAction.Action(this);
                }
                break;
            case "2_-1":
                {
                    Learn_2_ZiDan_Action tAction = new Learn_2_ZiDan_Action();
                    tAction.Action(this);
                }
                break;
            case "2_0":
                {
                    Learn_2_0_Action tAction = new Learn_2_0_Action();
                    tAction.Action(this);
                }
                break;
            case "2_1":
                {
                    Learn_2_1_Action tAction = new Learn_2_1_Action();
                    tAction.Action(this);
                }
                break;
            case "2_2":
                {
                    Learn_2_2_Action tAction = new Learn_2_2_Action();
                    tAction.Action(this);
                }
                break;
            case "2_6":
                {
                    Learn_2_6_Action tAction = new Learn_2_6_Action();
                    tAction.Action(this);
                }
                break;
            case "2_7":
                {
                    Learn_2_7_Action tAction = new Learn_2_7_Action();
                    tAction.Action(this);
                }
                break;
            case "3_-1":
                {
                    Learn_3_ZiDan_Action tAction = new Learn_3_ZiDan_Action();
                    tAction.Action(this);
                }
                break;
            case "3_0":
                {
                    Learn_3_0_Action tAction = new Learn_3_0_Action();
                    tAction.Action(this);
                }
                break;
            case "3_2":
                {
                    Learn_3_2_Action tAction = new Learn_3_2_Action();
                    tAction.Action(this);
                }
                break;
            case "3_3":
                {
                    Learn_3_3_Action tAction = new Learn_3_3_Action();
                    tAction.Action(this);
                }
                break;
            case "3_7":
                {
                    Learn_3_7_Action tAction = new Learn_3_7_Action();
                    tAction.Action(this);
                }
                break;
            case "4_-1":
                {
                    Learn_4_ZiDan_Action tAction = new Learn_4_ZiDan_Action();
                    tAction.Action(this);
                }
                break;
            case "4_0":
                {
                    Learn_4_0_Action tAction = new Learn_4_0_Action();
                    tAction.Action(this);
                }
                break;
            case "4_1":
                {
                    Learn_4_1_Action tAction = new Learn_4_1_Action();
                    tAction.Action(this);
                }
                break;
            case "4_2":
                {
                    Learn_4_2_Action tAction = new Learn_4_2_Action();
                    tAction.Action(this);
                }
                break;
            case "4_5":
                {
                    Learn_4_5_Action tAction = new Learn_4_5_Action();
                    tAction.Action(this);
                }
                break;
            case "4_7":
                {
                    Learn_4_7_Action tAction = new Learn_4_7_Action();
                    tAction.Action(this);
                }
                break;
            case "5_-1":
                {
                    Learn_5_ZiDan_Action tAction = new Learn_5_ZiDan_Action();
                    tAction.Action(this);
                }
                break;
            case "5_0":
                {
                    Learn_5_0_Action tAction = new Learn_5_0_Action();
                    tAction.Action(this);
                }
                break;
            case "5_8":
                {
                    Learn_5_8_Action tAction = new Learn_5_8_Action();
                    tAction.Action(this);
                }
                break;
            case "5_10":
                {
                    Learn_5_10_Action tAction = new Learn_5_10_Action();
                    tAction.Action(this);
                }
                break;
            case "6_-1":
                {
                    Learn_6_ZiDan_Action tAction = new Learn_6_ZiDan_Action();
                    tAction.Action(this);
                }
                break;
            case "6_0":
                {
                    Learn_6_0_Action tAction = new Learn_6_0_Action();
                    tAction.Action(this);
                }
                break;
            case "6_2":
                {
                    Learn_6_2_Action tAction = new Learn_6_2_Action();
                    tAction.Action(this);
                }
                break;
            case "6_4":
                {
                    Learn_6_4_Action tAction = new Learn_6_4_Action();
                    tAction.Action(this);
                }
                break;
            case "6_5":
                {
                    Learn_6_5_Action tAction = new Learn_6_5_Action();
                    tAction.Action(this);
                }
                break;
            case "6_7":
                {
                    Learn_6_7_Action tAction = new Learn_6_7_Action();
                    tAction.Action(this);
                }
                break;
            case "7_-1":
                {
                    Learn_7_ZiDan_Action tAction = new Learn_7_ZiDan_Action();
                    tAction.Action(this);
                }
                break;
            case "7_0":
                {
                    Learn_7_0_Action tAction = new Learn_7_0_Action();
                    tAction.Action(this);
                }
                break;
            case "7_1":
                {
                    Learn_7_1_Action tAction = new Learn_7_1_Action();
                    tAction.Action(this);
                }
                break;
            case "7_3":
                {
                    Learn_7_3_Action tAction = new Learn_7_3_Action();
                    tAction.Action(this);
                }
                break;
            case "7_4":
                {
                    Learn_7_4_Action tAction = new Learn_7_4_Action();
                    tAction.Action(this);
                }
                break;
            case "7_5":
                {
                    Learn_7_5_Action tAction = new Learn_7_5_Action();
                    tAction.Action(this);
                }
                break;
            case "8_-1":
                {
                    Learn_8_ZiDan_Action tAction = new Learn_8_ZiDan_Action();
                    tAction.Action(this);
                }
                break;
            case "8_0":
                {
                    Learn_8_0_Action tAction = new Learn_8_0_Action();
                    tAction.Action(this);
                }
                break;
            case "8_2":
                {
                    Learn_8_2_Action tAction = new Learn_8_2_Action();
                    tAction.Action(this);
                }
                break;
            case "8_5":
                {
                    Learn_8_5_Action tAction = new Learn_8_5_Action();
                    tAction.Action(this);
                }
                break;
            case "8_8":
                {
                    Learn_8_8_Action tAction = new Learn_8_8_Action();
                    tAction.Action(this);
                }
                break;
            case "8_10":
                {
                    Learn_8_10_Action tAction = new Learn_8_10_Action();
                    tAction.Action(this);
                }
                break;
            case "9_-1":
                {
                    Learn_9_ZiDan_Action tAction = new Learn_9_ZiDan_Action();
                    tAction.Action(this);
                }
                break;
            case "9_0":
                {
                    Learn_9_0_Action tAction = new Learn_9_0_Action();
                    tAction.Action(this);
                }
                break;
            case "9_2":
                {
                    Learn_9_2_Action tAction = new Learn_9_2_Action();
                    tAction.Action(this);
                }
                break;
            case "9_4":
                {
                    Learn_9_4_Action tAction = new Learn_9_4_Action();
                    tAction.Action(this);
                }
                break;
            case "9_5":
                {
                    Learn_9_5_Action tAction = new Learn_9_5_Action();
                    tAction.Action(this);
                }
                break;
            case "9_6":
                {
                    Learn_9_6_Action tAction = new Learn_9_6_Action();
                    tAction.Action(this);
                }
                break;
            case "9_7":
                {
                    Learn_9_7_Action tAction = new Learn_9_7_Action();
                    tAction.Action(this);
                }
                break;
            case "10_-1":
                {
                    Learn_10_ZiDan_Action tAction = new Learn_10_ZiDan_Action();
                    tAction.Action(this);
                }
                break;
            case "10_0":
                {
                    Learn_10_0_Action tAction = new Learn_10_0_Action();
                    tAction.Action(this);
                }
                break;
            case "10_4":
                {
                    Learn_10_4_Action tAction = new Learn_10_4_Action();
                    tAction.Action(this);
                }
                break;
            case "10_5":
                {
                    Learn_10_5_Action tAction = new Learn_10_5_Action();
                    tAction.Action(this);
                }
                break;
            case "10_6":
                {
                    Learn_10_6_Action tAction = new Learn_10_6_Action();
                    tAction.Action(this);
                }
                break;
            case "10_7":
                {
                    Learn_10_7_Action tAction = new Learn_10_7_Action();
                    tAction.Action(this);
                }
                break;
            case "11_-1":
                {
                    Learn_11_ZiDan_Action tAction = new Learn_11_ZiDan_Action();
                    tAction.Action(this);
                }
                break;
            case "11_0":
                {
                    Learn_11_0_Action tAction = new Learn_11_0_Action();
                    tAction.Action(this);
                }
                break;
            case "11_4":
                {
                    Learn_11_4_Action tAction = new Learn_11_4_Action();
                    tAction.Action(this);
                }
                break;
            case "11_6":
                {
                    Learn_11_6_Action tAction = new Learn_11_6_Action();
                    tAction.Action(this);
                }
                break;
            case "12_-1":
                {
                    Learn_12_ZiDan_Action tAction = new Learn_12_ZiDan_Action();
                    tAction.Action(this);
                }
                break;
            case "12_0":
                {
                    Learn_12_0_Action tAction = new Learn_12_0_Action();
                    tAction.Action(this);
                }
                break;
            case "12_1":
                {
                    Learn_12_1_Action tAction = new Learn_12_1_Action();
                    tAction.Action(this);
                }
                break;
            case "12_2":
                {
                    Learn_12_2_Action tAction = new Learn_12_2_Action();
                    tAction.Action(this);
                }
                break;
            case "12_3":
                {
                    Learn_12_3_Action tAction = new Learn_12_3_Action();
                    tAction.Action(this);
                }
                break;
            case "12_5":
                {
                    Learn_12_5_Action tAction = new Learn_12_5_Action();
                    tAction.Action(this);
                }
                break;
            case "13_-1":
                {
                    Learn_13_ZiDan_Action tAction = new Learn_13_ZiDan_Action();
                    tAction.Action(this);
                }
                break;
            case "13_0":
                {
                    Learn_13_0_Action tAction = new Learn_13_0_Action();
                    tAction.Action(this);
                }
                break;
            case "13_3":
                {
                    Learn_13_3_Action tAction = new Learn_13_3_Action();
                    // This is the only case that calls Action_Loop rather than Action.
                    tAction.Action_Loop(this);
                }
                break;
            case "14_-1":
                {
                    Learn_14_ZiDan_Action tAction = new Learn_14_ZiDan_Action();
                    tAction.Action(this);
                }
                break;
            case "14_0":
                {
                    Learn_14_0_Action tAction = new Learn_14_0_Action();
                    tAction.Action(this);
                }
                break;
            case "14_3":
                {
                    Learn_14_3_Action tAction = new Learn_14_3_Action();
                    tAction.Action(this);
                }
                break;
            case "14_4":
                {
                    Learn_14_4_Action tAction = new Learn_14_4_Action();
                    tAction.Action(this);
                }
                break;
            case "14_6":
                {
                    Learn_14_6_Action tAction = new Learn_14_6_Action();
                    tAction.Action(this);
                }
                break;
            case "14_7":
                {
                    Learn_14_7_Action tAction = new Learn_14_7_Action();
                    tAction.Action(this);
                }
                break;
            case "14_8":
                {
                    Learn_14_8_Action tAction = new Learn_14_8_Action();
                    tAction.Action(this);

                }
                break;
        }
    }



}
