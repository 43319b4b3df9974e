/*
 * Runs the pre-battle panel of the menu: a sliding row of king portraits and a map picker, both
 * stored as static indexes in C_Fight_LvUpData. Opening the panel caps the map choice, animates
 * the panel in, and replays the row shift to restore the last picked king. show_King and
 * show_NanDu rebuild the texts from those shared indexes. Starting a fight checks the king's
 * unlock requirement against NanDu_Already, saves, plays a transition slide and loads FightScene.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class C_Menu_ToFight : MonoBehaviour
{
    public C_Menu tMenu;

    public Image image_ToFight_BG;
    public Image[] images_King_Body = new Image[3];
    /// <summary>
    /// Carousel slots: 0 left, 1 centre, 2 right, and 3 and 4 are parking spots beyond the left and
    /// right edges where portraits are deactivated. KingImage_Move_Animation takes one of these
    /// indexes.
    /// </summary>
    Vector2[] Kings_Position = new Vector2[]
    {
        new Vector2(-296f,242f),
        new Vector2(0f,242f),
        new Vector2(296f,242f),
        new Vector2(-592f,242f),
        new Vector2(592f,242f),
    };
    /// <summary>
    /// NanDu_Already needed to pick the king at each index 0 to 6; king 5, for example, needs 11.
    /// Read by tKingUnlock_tips and click_To_Fight.
    /// </summary>
    int[] tKing_unlockMap = new int[7]
    {
        0,0,4,6,8,11,14
    };
    public Text text_King_Name, text_King_Info;
    public Text text_NanDu;
    public Button[] btns_MapMove = new Button[2];

    public Image image_ZhuanChang;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    public void ClickShow_ToFight()
    {
        // Start the map picker at the furthest reached map, capped at 17; NanDu_Already 18 gives
        // 17.
        C_Fight_LvUpData.whichNanDu_choose = Singleton<C_SaveData>.Instance.NanDu_Already > 17 ? 17 : Singleton<C_SaveData>.Instance.NanDu_Already;

        image_ToFight_BG.gameObject.SetActive(true);
        // Drop in from above: start at y=1090, overshoot to y=-80 with OutBack in 0.2s, then
        // settle at 0 and shake.
        image_ToFight_BG.transform.localPosition = new Vector2(0, 1090);
        image_ToFight_BG.transform.DOLocalMove(new Vector2(0, -80), 0.2f)
            .SetEase(Ease.OutBack).OnComplete(() =>
            {
                image_ToFight_BG.transform.DOLocalMove(new Vector2(0, 0), 0.2f);

                //震动效果
                Transform[] tChildrens = image_ToFight_BG.GetComponentsInChildren<Transform>(true);
                // GetComponentsInChildren returns the panel's own transform first, so starting at
                // 1 shakes only descendants, inactive ones included.
                for (int i = 1; i < tChildrens.Length; i++)
                {
                    tChildrens[i].transform.DOShakeRotation(0.5f, 9, 10, 45f);
                }
            });

        // The row moves one slot per click, so the previous pick is restored by resetting to king
        // 0 and replaying the shift; tKing 3 runs click_Previous_King three times and ends at
        // index 3.
        int tKing = C_Fight_LvUpData.tKing_Fighting;
        C_Fight_LvUpData.tKing_Fighting = 0;
        for (int i = 0; i < tKing; i++)
        {
            click_Previous_King();
        }

        // Text is set at once here; each replayed shift also queues its own delayed show_King.
        show_King();
        show_NanDu();
        tMenu.When_MenuBtn_BeClick(0);
    }
    public void ClickCloseShow_ToFight()
    {
        image_ToFight_BG.gameObject.SetActive(false);
        tMenu.show_Menu_BG_TeXiao();
    }

    void show_King()
    {
        text_King_Name.text = tMenu.tC_Menu_Language.tWord_excel_King(C_Fight_LvUpData.tKing_Fighting);
        // Entry index+20 holds the king's description; its {0} placeholder becomes a line break,
        // and any unlock warning goes before it.
        text_King_Info.text = tKingUnlock_tips() + string.Format(tMenu.tC_Menu_Language.tWord_excel_King(C_Fight_LvUpData.tKing_Fighting + 20),"\n");
    }
    string tKingUnlock_tips()
    {
        // Locked when fewer maps are cleared than the table requires; the warning is red rich text
        // with the required count filled in, then a blank line.
        if (Singleton<C_SaveData>.Instance.NanDu_Already < tKing_unlockMap[C_Fight_LvUpData.tKing_Fighting])
        {
            return "<color=red>" + string.Format(tMenu.tC_Menu_Language.tWord_excel_Menu(19),tKing_unlockMap[C_Fight_LvUpData.tKing_Fighting]) + "</color>\n\n";
        }
        return "";
    }

    void KingImage_Move_Animation(int whichKing, int toWhere)
    {
        // Every portrait move takes 0.75s; only the centre slot is full size, the others shrink to
        // 0.6.
        images_King_Body[whichKing].transform.DOLocalMove(Kings_Position[toWhere], 0.75f);
        
        if(toWhere == 1)
        {
            images_King_Body[whichKing].transform.DOScale(new Vector2(1f, 1f), 0.75f);
        }
        else
        {
            images_King_Body[whichKing].transform.DOScale(new Vector2(0.6f, 0.6f), 0.75f);
        }
    }

    /// <summary>
    /// Shifts the row one step left so index+1 becomes centred: the current king goes to the left
    /// slot, index-1 is hidden at the far left, index+2 appears in the right slot. At index 6
    /// nothing happens.
    /// </summary>
    public void click_Previous_King()
    {
        int previous_Left2 = C_Fight_LvUpData.tKing_Fighting - 1;
        int next = C_Fight_LvUpData.tKing_Fighting + 1;
        int next_Right3 = C_Fight_LvUpData.tKing_Fighting + 2;

        if (next <= 6)
        {
            KingImage_Move_Animation(C_Fight_LvUpData.tKing_Fighting, 0);
            if (previous_Left2 >= 0)
            {
                images_King_Body[previous_Left2].gameObject.SetActive(false);
                KingImage_Move_Animation(previous_Left2, 3);
            }
            KingImage_Move_Animation(next, 1);

            // The index changes before the delayed show_Kings run, so the callback shows the new
            // king about halfway through the 0.75s slide.
            C_Fight_LvUpData.tKing_Fighting = next;
            //延时改变文字
            Timer.Wait(0.35f, () =>
            {
                show_King();
            });

            if (next_Right3 <= 6)
            {
                images_King_Body[next_Right3].gameObject.SetActive(true);
                KingImage_Move_Animation(next_Right3, 2);
            }
        }
    }
    /// <summary>
    /// Mirror of click_Previous_King: shifts the row right so index-1 becomes centred, index+1 is
    /// hidden at the far right and index-2 appears in the left slot. At index 0 nothing happens.
    /// </summary>
    public void click_Next_King()
    {
        int previous_Left2 = C_Fight_LvUpData.tKing_Fighting - 1;
        int next = C_Fight_LvUpData.tKing_Fighting + 1;
        int previous_Left3 = C_Fight_LvUpData.tKing_Fighting - 2;

        if (previous_Left2 >= 0)
        {
            KingImage_Move_Animation(C_Fight_LvUpData.tKing_Fighting, 2);
            KingImage_Move_Animation(previous_Left2, 1);

            C_Fight_LvUpData.tKing_Fighting = previous_Left2;


            if (next <= 6)
            {
                images_King_Body[next].gameObject.SetActive(false);
                KingImage_Move_Animation(next, 4);
            }

            //延时改变文字
            Timer.Wait(0.35f, () =>
            {
                show_King();
            });
            
            //左三向右
            if (previous_Left3 >= 0)
            {
                images_King_Body[previous_Left3].gameObject.SetActive(true);
                KingImage_Move_Animation(previous_Left3, 0);
            }
        }
    }

    /// <summary>
    /// Steps the map choice down by one; at map 0 shows message 11 instead.
    /// </summary>
    public void click_PreviousMap()
    {
        if(C_Fight_LvUpData.whichNanDu_choose > 0)
        {
            C_Fight_LvUpData.whichNanDu_choose--;

            show_NanDu();
        }
        else
        {
            tMenu.show_News(tMenu.tC_Menu_Language.tWord_excel_Menu(11));
        }
    }
    public void click_NextMap()
    {
        // Highest selectable map index: 17 normally, 4 in the demo.
        int tMax = 17;
        if(C_Fight_LvUpData.isDemo)
        {
            tMax = 4; //demo仅前五关
        }

        if (C_Fight_LvUpData.whichNanDu_choose < tMax) 
        {
            // Only maps up to NanDu_Already can be picked; with NanDu_Already 3 the choice stops
            // at index 3.
            if(C_Fight_LvUpData.whichNanDu_choose < Singleton<C_SaveData>.Instance.NanDu_Already)
            {
                C_Fight_LvUpData.whichNanDu_choose++;
                show_NanDu();
            }
            else
            {
                tMenu.show_News(tMenu.tC_Menu_Language.tWord_excel_Menu(12));
            }
        }
        else
        {
            // At the cap the demo shows message 13; the full game shows message 18 when
            // NanDu_Already is exactly 18, otherwise message 12.
            if (C_Fight_LvUpData.isDemo)
            {
                tMenu.show_News(tMenu.tC_Menu_Language.tWord_excel_Menu(13));
            }
            else
            {
                //版本版本的最后一个关卡
                if(Singleton<C_SaveData>.Instance.NanDu_Already == 18)
                {
                    tMenu.show_News(tMenu.tC_Menu_Language.tWord_excel_Menu(18));
                }
                else
                {
                    tMenu.show_News(tMenu.tC_Menu_Language.tWord_excel_Menu(12));
                }
            }
        }
    }
    void show_NanDu()
    {
        // The shown map number is one-based, so index 0 reads as 1; the description is entry
        // index+20.
        string tInfo = tMenu.tC_Menu_Language.tWord_excel_Menu(48) + (C_Fight_LvUpData.whichNanDu_choose + 1).ToString() + "\n";
        tInfo += tMenu.tC_Menu_Language.tWord_excel_Map(C_Fight_LvUpData.whichNanDu_choose + 20);
        text_NanDu.text = tInfo;
        
        //修改按钮显示
        btns_MapMove[0].gameObject.SetActive(C_Fight_LvUpData.whichNanDu_choose != 0);
        // The right arrow is hidden only at 17; below that click_NextMap decides whether a step is
        // allowed.
        btns_MapMove[1].gameObject.SetActive(C_Fight_LvUpData.whichNanDu_choose != 17);
    }


    public void click_To_Fight()
    {
        // Same test as tKingUnlock_tips: a locked king shows message 14 and no transition starts.
        if(Singleton<C_SaveData>.Instance.NanDu_Already >= tKing_unlockMap[C_Fight_LvUpData.tKing_Fighting])
        {
            ZhuanChang_Animation();
        }
        else
        {
            tMenu.show_News(tMenu.tC_Menu_Language.tWord_excel_Menu(14));
        }
    }

    void ZhuanChang_Animation()
    {
        // Saves before leaving the menu so progress and the module lists reach disk; the scene
        // loads only after the 0.5s slide ends, with inWhichScene set to 1 first.
        tMenu.tSaveLoad.SaveData();
        image_ZhuanChang.transform.DOLocalMoveX(0, 0.5f)
            .OnComplete(() =>
            {
                C_Fight_LvUpData.inWhichScene = 1;
                SceneManager.LoadScene("FightScene");
            });
    }
}
