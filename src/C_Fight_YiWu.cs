/*
 * Offers relics three at a time and applies the ones taken. show_RewardYiWu pauses the fight and
 * draws up to three different relics from All_YiWu. click_Choose_YiWu puts the pick in the first
 * free U_YiWu slot, removes it from the pool, runs its on-get effect and resumes. Rewards that
 * arrive while the panel is open are counted and shown one after another.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 遗物：奖励面板（暂停，三选一），拥有的遗物和它们的效果
/// </summary>
public class C_Fight_YiWu : MonoBehaviour
{
    public C_Fight tFight;

    //还可以出现的遗物
    public List<BaseYiWu> All_YiWu = new List<BaseYiWu>();
    public bool isShowingYiWu = false;
    private int howWait_RewardYiWu = 0;//面板打开时又掉落的遗物

    public Image image_RewardYiWu_BG;
    public Image[] images_RewardYiWu = new Image[3];
    public Text[] texts_RewardYiWu_Name = new Text[3];
    public Text[] texts_RewardYiWu_Info = new Text[3];
    public Image[] images_U_YiWu = new Image[20];//拥有的遗物图标
    private BaseYiWu[] beChoose_YiWu = new BaseYiWu[3];

    private YiWu_Spell_0_WhenGetYW tSpell_0 = new YiWu_Spell_0_WhenGetYW();
    private YiWu_Spell_1_AfterGWDead tSpell_1 = new YiWu_Spell_1_AfterGWDead();

    void Awake()
    {
        // Relies on tFight being assigned before Awake runs.
        tSpell_0.tFight = tFight;
        tSpell_1.tFight = tFight;
    }

    //战斗开始时的遗物池：游戏施加的遗物，遗落的熊爪（33）由怒熊的学习加入，天雷滚滚（0）没有效果
    public void FirstSet_YiWu()
    {
        // Reflection makes one instance of every BaseYiWu subclass in the assembly, drops Ids 33
        // and 0, and sorts the rest by Id.
        All_YiWu = typeof(BaseYiWu).Assembly.GetTypes()
            .Where(t => t.IsSubclassOf(typeof(BaseYiWu)))
            .Select(t => (BaseYiWu)System.Activator.CreateInstance(t))
            .Where(x => x.Id != 33 && x.Id != 0)
            .OrderBy(x => x.Id)
            .ToList();
    }

    public void show_RewardYiWu()
    {
        if (isShowingYiWu)
        {
            // The panel is already open, so the reward is counted and shown after the current
            // pick.
            howWait_RewardYiWu++;
            return;
        }
        if (All_YiWu.Count == 0 || C_Fight_LvUpData.ifFightEnd)
        {
            return;
        }
        isShowingYiWu = true;
        tFight.tShow.Pause();
        // Draws from a copy, so the offer does not shrink the pool; only the chosen relic leaves
        // it. With two relics left, the third image is hidden and its entry stays null.
        List<BaseYiWu> tPool = new List<BaseYiWu>(All_YiWu);
        for (int i = 0; i < 3; i++)
        {
            beChoose_YiWu[i] = null;
            images_RewardYiWu[i].gameObject.SetActive(tPool.Count > 0);
            if (tPool.Count > 0)
            {
                beChoose_YiWu[i] = tPool[Random.Range(0, tPool.Count)];
                tPool.Remove(beChoose_YiWu[i]);
                texts_RewardYiWu_Name[i].text = tFight.tLanguage.tWord_excel_YiWu_Name(beChoose_YiWu[i].Id);
                texts_RewardYiWu_Info[i].text = tFight.tLanguage.tWord_excel_YiWu_Info(beChoose_YiWu[i].Id);
            }
        }
        image_RewardYiWu_BG.gameObject.SetActive(true);
    }

    public void click_Choose_YiWu(int which)
    {
        BaseYiWu tYiWu = beChoose_YiWu[which];
        // Clicks on a hidden or empty choice, or when no panel is open, are ignored.
        if (!isShowingYiWu || tYiWu == null)
        {
            return;
        }
        for (int i = 0; i < tFight.tData.U_YiWu.Length; i++)
        {
            if (tFight.tData.U_YiWu[i] == null)
            {
                tFight.tData.U_YiWu[i] = tYiWu;
                images_U_YiWu[i].gameObject.SetActive(true);
                images_U_YiWu[i].sprite = tFight.tShow.YiWu_Sprite[tYiWu.Id];
                break;
            }
        }
        // Once removed from the pool, the relic is never offered again in this fight.
        All_YiWu.Remove(tYiWu);
        tSpell_0.Action(tYiWu);

        image_RewardYiWu_BG.gameObject.SetActive(false);
        isShowingYiWu = false;
        // 学习面板还开着时保持暂停，和 clickClose_TongJi 一样
        if (!tFight.tFightLearn.isShowingLearn)
        {
            tFight.tShow.Resume();
        }
        // Each pick replays one waiting reward, and show_RewardYiWu pauses again.
        if (howWait_RewardYiWu > 0)
        {
            howWait_RewardYiWu--;
            show_RewardYiWu();
        }
    }

    //击败怪物后，拥有的遗物的效果
    public void Spell_1_AfterGWDead(BaseEnemy tE)
    {
        // Empty slots are null and are skipped.
        foreach (BaseYiWu tYiWu in tFight.tData.U_YiWu)
        {
            if (tYiWu != null)
            {
                tSpell_1.Action(tYiWu, tE);
            }
        }
    }
}
