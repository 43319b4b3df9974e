/*
 * Drives the visible side of a fight: it spawns enemy images and wires their Health components,
 * launches the animated projectile and effect objects for each attack kind, and updates the HUD,
 * statistics, end-of-fight, tooltip and tutorial panels. Spawned enemies go into All_E_GameObject,
 * which many projectile methods read to aim, either at the "nearest" enemy (smallest local x) or
 * at a random one, and many projectile components receive a back reference to this class. Timing
 * rests on DOTween tweens and Timer.Wait delays. Pause and Resume freeze and restore both together
 * through Timer and Time.timeScale, and Resume brings back the speed held in tData.GameSpeed.
 * Static state in C_Fight_LvUpData (chosen difficulty, upgrade levels, cached attack targets)
 * steers sizes, counts and targets throughout.
 */
using DG.Tweening; // 导入 DOTween 命名空间
using System.Collections.Generic;
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class C_Fight_Show : MonoBehaviour
{
    /// <summary>
    /// Parameterless callback type; show_Attack_cd invokes one each time an attack cooldown bar
    /// fills.
    /// </summary>
    public delegate void ActionHandle();

    public C_Fight tFight;
    public C_Fight_Data tData;
    public C_Fight_Show_DaZhao tShow_DaZhao;

    public GameObject laserPrefab; // 子弹
    public Canvas tCanvas; // 这个 Canvas


    public Canvas tCanvas_Damage; // 这个 Canvas
    public Image image_Map_BG;

    public Image[] pf_Enemy = new Image[100];
    public Image[] pf_Enemy_JingYing = new Image[50];
    public Image[] pf_Enemy_BOSS = new Image[30];

    public Image image_MakeEnemy_BG;
    public Image image_MakeJY_BG;
    public Image image_MakeBOSS_BG;

    /// <summary>
    /// Five firing seats on the left edge, all at x -833: index 0 is the centre, 1 and 3 step
    /// downward by 160, and 2 and 4 step upward by 160. Every "where" argument below that reads
    /// this array must therefore be 0 to 4.
    /// </summary>
    private Vector2[] U_Position = new Vector2[]
    {
        new Vector2(-833, 0),
        new Vector2(-833, -160),
        new Vector2(-833, 160),
        new Vector2(-833, -320),
        new Vector2(-833, 320),
    };
    /// <summary>
    /// Muzzle point used by the slot-0 shots (MakeZiDan_0 and MakeZiDan_Spell_0) instead of a seat
    /// position.
    /// </summary>
    private Vector2 U_Man0_ZiDan_Position = new Vector2(-756, -11);
    /// <summary>
    /// Live enemy objects that projectiles aim at. MakeEnemy adds each new enemy here, but an enemy
    /// spawned with BornType 2 is only added once its landing jump finishes.
    /// </summary>
    public List<GameObject> All_E_GameObject = new List<GameObject>();

    private Vector2 Position_BlackHole = new Vector2(705, 305);

    public Image[] image_BlackHole_Boss = new Image[2];
    public Image[] pf_ZiDan_Before_All = new Image[10]; // ZiDan_BG
    public GameObject[] pf_ZiDan_Animation = new GameObject[30]; // ZiDan_BG
    public Image image_ZiDan_BG;
    public Image image_Damage_BG;
    public GameObject ZiDan_BaoZha;
    public GameObject[] pf_ZiDan_Animation_CiJi = new GameObject[30]; // ZiDan_BG
    public GameObject[] pf_ZiDan_other = new GameObject[30]; // ZiDan_BG
    private Vector2 tP_ZiDan10_FaShiXueTu = new Vector2(-773, 431);

    public string enemyTag = "Enemy"; // 确保所有敌人都有这个 Tag

    public Image[] images_BG = new Image[2];
    public GameObject pf_Poison;
    public GameObject pf_Stun;
    public GameObject pf_HuDun;

    public GameObject pf_SFX_MonsterDead;
    public GameObject pf_E_Normal_Dead_Animation;
    public AudioSource pf_SFX_MonsterBeDam_Player;
    public AudioClip pf_SFX_MonsterBeDam;

    public GameObject GB_BlackHole_Boss;
    public Text text_BlackHole_Boss_Say;
    public GameObject pf_make_special_E_fire;

    // for ZiDan_9
    public ParticleSystem ps_ParticleSystem_QianZou;
    public GameObject pf_ZiDan_9_LiHuo_Jian;
    public GameObject pf_ZiDan_9_LiHuo_Huo;
    public Image pf_ZiDan_9_CiJi;

    // for ZiDan_10
    public Slider[] sliders_Man_Attack = new Slider[5];
    public Image image_ZiDan10_FaShiXueTu;

    // for ZiDan_12
    public GameObject pf_ZiDan12_DuYun;
    public GameObject pf_ZiDan12_FireRing;
    public GameObject pf_E_Skill_5;
    public GameObject pf_E_Skill_6;

    // for ZiDan_13
    public GameObject pf_ZiDan_13_after;

    // for ZiDan_14
    public Image pf_image_MuZuMan_0;

    // for Spell_1
    public Image image_DiZhen_red;
    public Image image_DiZhen_other;

    // for other Man
    public GameObject pf_ZiDan_Other_GunShi;
    public GameObject pf_ZiDan_Other_YiWu_32;
    public GameObject pf_ZiDan_Other_YanWu;

    // for show Damage
    public Text pf_text_costUHp;
    /// <summary>
    /// Start and end points of the floating player-HP numbers; the end is 60 units above the start,
    /// matching the DOLocalMoveY offset used in show_cost_UHp.
    /// </summary>
    private Vector2 Pos_cost_UHp = new Vector2(-842, -429);
    private Vector2 Pos_cost_UHp_End = new Vector2(-842, -369);
    /// <summary>
    /// Number of HP messages queued and not yet spawned. Costs and heals share this counter, so
    /// both kinds line up in one 0.25-second-spaced queue.
    /// </summary>
    private int howNews_inHp = 0;
    public Text pf_text_healUHp;
    public TextMeshProUGUI pf_TMP_News_InHero; // Hero_Miss

    /// <summary>
    /// The same kind of pending-message counter as howNews_inHp, but kept separately for each of
    /// the five seats.
    /// </summary>
    private int[] howNews_inWho = new int[5];

    //  for show Exp and Man
    public Text text_Lv;
    public TextMeshProUGUI TMP_Lv;
    public Text text_Exp;
    public Slider slider_Exp;

    public Image[] images_Man = new Image[5];
    public Text[] texts_Man_Lv = new Text[5];
    public Slider slider_Hp_U;
    public Text text_Hp_U;
    public Text text_FightTime;


    public Image image_TongJi_BG;
    public Image[] images_TongJi_Man = new Image[7];
    public Text[] texts_TongJi_Name = new Text[7];
    public Text[] texts_TongJi_BiLi = new Text[7];
    public Text[] texts_TongJi_Dam = new Text[7];
    public Slider[] sliders_TongJi = new Slider[7];

    public Image image_FightEnd_bg;
    public TextMeshProUGUI TMP_FightEnd_Title;
    public TextMeshProUGUI TMP_FightEnd_loseTip;
    public TextMeshProUGUI TMP_FightEnd_HuoDe;
    public Text text_FightEnd_Title;
    public Button pf_Btn_MoZu_FightEnd_Reward;
    public GameObject image_FightEndStar_bg;
    public Image pf_image_FightEndStar;

    public Text text_FinalBoss_title;
    public Image[] images_FightEnd_LightStar = new Image[3];
    public Image[] images_FightEnd_Reward_Exp = new Image[6];
    public Image[] images_FightEnd_Reward_Exp_Man = new Image[6];
    public Text[] texts_FightEnd_Reward_Exp = new Text[6];

    public GameObject pf_E_attackAnimation;
    public GameObject pf_E_attackAnimation_YuanCheng;
    public GameObject pf_E_YuanCheng_Attack_Boom;

    public Text text_MapTitle;
    public Text text_GameSpeed;

    public Image image_ZhuanChang;

    public Image image_Quit_BG;

    public Image pf_image_News;

    public Image image_Spell_YiWu_Info;
    public Text text_Spell_YiWu_Info;

    private Vector2[] Position_Spell_YiWu_Info = new Vector2[]
    {
        new Vector2(-605, -300),
        new Vector2(-100, -300),
    };

    public Image[] images_ToFight_Enemy_icon = new Image[6];
    /// <summary>
    /// Seven start and end points for the incoming-enemy icons, indexed by the enemy's place in
    /// tData.tToFight_Enemy; the end points form a row along y -491.
    /// </summary>
    private Vector2[] E_icon_position_start = new Vector2[]
    {
        new Vector2(704, -188),
        new Vector2(560, -188),
        new Vector2(410, -188),
        new Vector2(259, -188),
        new Vector2(111, -188),
        new Vector2(-40, -188),
        new Vector2(-195, -188),
    };
    private Vector2[] E_icon_position_end = new Vector2[]
    {
        new Vector2(888, -491),
        new Vector2(805, -491),
        new Vector2(723, -491),
        new Vector2(641.5f, -491),
        new Vector2(559.6f, -491),
        new Vector2(478, -491),
        new Vector2(396, -491),
    };

    public Image image_E_info;
    public Text text_E_Info;
    /// <summary>
    /// Tooltip anchor for each of the seven incoming-enemy slots, looked up by the same index that
    /// show_E_Info receives.
    /// </summary>
    private Vector2[] E_Info_position = new Vector2[]
    {
        new Vector2(791, -347),
        new Vector2(779, -347),
        new Vector2(731, -347),

        new Vector2(650, -347),
        new Vector2(567, -347),
        new Vector2(486, -347),
        new Vector2(399, -347),
    };
    public Image image_Hero_Info;
    public Text text_Hero_Info;

    public Image[] images_Toturial = new Image[3];

    public Sprite[] man_Sprite = new Sprite[20];
    public Sprite[] YiWu_Sprite = new Sprite[100];
    public Sprite[] Enemy_Sprite_Normal = new Sprite[100];
    public Sprite[] Enemy_Sprite_JY = new Sprite[50];
    public Sprite[] Enemy_Sprite_BOSS = new Sprite[50];
    public Sprite[] map_Sprite = new Sprite[17];

    public Button btn_Pause;
    /// <summary>
    /// Reserves DOTween capacity before any tween starts, then picks the map background.
    /// </summary>
    private void Start()
    {
        // SetCapacity takes the tweener capacity first and the sequence capacity second, so enough
        // pooled slots are set up front to hold the many projectile, spin and jump tweens this
        // class creates at once.
        DOTween.Init().SetCapacity(3000, 312);
        set_MapBG();
    }

    /// <summary>
    /// The Space key opens the statistics panel at any time; click_show_TongJi pauses the game
    /// itself.
    /// </summary>
    private void Update()
    {
        if (Input.GetKeyDown(KeyCode.Space))
        {
            click_show_TongJi();
        }
    }

    /// <summary>
    /// Chooses the background sprite from the selected difficulty. Any difficulty from 4 to 16 gets
    /// a random map instead of a matching one.
    /// </summary>
    private void set_MapBG()
    {
        // Random.Range with int arguments excludes the upper bound, so the result is 0 to 16,
        // which covers all seventeen map_Sprite slots.
        int tNanDu = Random.Range(0, 17);
        if (C_Fight_LvUpData.whichNanDu_choose <= 3)
        {
            tNanDu = C_Fight_LvUpData.whichNanDu_choose;
        }
        // Difficulty 17 has no map of its own and reuses map 9. For example, difficulty 2 shows
        // map 2, difficulty 17 shows map 9, and difficulty 8 shows a random map.
        if (C_Fight_LvUpData.whichNanDu_choose == 17)
        {
            tNanDu = 9;
        }
        image_Map_BG.sprite = map_Sprite[tNanDu];
    }

    /// <summary>
    /// Default spawn on the right edge at x 828. Ordinary and elite enemies get y from -366 to 420,
    /// while bosses (EnemyType 2) get the narrower band -180 to 200, which keeps the large sprite
    /// on screen.
    /// </summary>
    public void MakeEnemy(BaseEnemy tE)
    {
        int y_index = Random.Range(-366, 421);
        if (tE.EnemyType == 2)
        {
            y_index = Random.Range(-180, 201);
        }
        MakeEnemy(tE, new Vector2(828, y_index), false, 0);
    }

    /// <summary>
    /// Builds one enemy's image, registers it, configures its Health, and optionally plays an entry
    /// jump. BornType 0 is a normal spawn, 1 makes the enemy leap in close to the player, and 2
    /// makes it leap near the right edge and only become targetable once it lands. ifJump adds an
    /// extra random hop from BornPos. The spell hook at the end runs only after Health is fully set
    /// up.
    /// </summary>
    public void MakeEnemy(
        BaseEnemy tE,
        Vector2 BornPos,
        bool ifJump,
        int BornType//BornType=0 是正常生成, BornType=1 是从玩家面前跳进来
    )//BornPos为默认出生点
    {
        Image tEnemyPic;

        // Every spawned enemy is recorded in tData.ChangShang_Enemy, including BornType 2 ones
        // that are not yet in All_E_GameObject.
        tData.ChangShang_Enemy.Add(tE);
        // EnemyType selects the prefab pool: 0 is normal, 1 is elite, 2 is boss, and any other
        // value falls back to the normal pool. tE.Id must index inside the chosen pool.
        if (tE.EnemyType == 0)
        {
            tEnemyPic = Instantiate(pf_Enemy[tE.Id]);
        }
        else if (tE.EnemyType == 1)
        {
            tEnemyPic = Instantiate(pf_Enemy_JingYing[tE.Id]);
        }
        else if (tE.EnemyType == 2)
        {
            tEnemyPic = Instantiate(pf_Enemy_BOSS[tE.Id]);
        }
        else
        {
            tEnemyPic = Instantiate(pf_Enemy[tE.Id]);
        }
        if (tE.EnemyType == 0)
        {
            tEnemyPic.transform.SetParent(image_MakeEnemy_BG.transform);
        }
        else if (tE.EnemyType == 1)
        {
            tEnemyPic.transform.SetParent(image_MakeJY_BG.transform);
        }
        else if (tE.EnemyType == 2)
        {
            tEnemyPic.transform.SetParent(image_MakeBOSS_BG.transform);
        }
        // Moving the image to the last sibling draws it on top of the enemies already under the
        // same parent.
        tEnemyPic.transform.SetAsLastSibling();
        // BornType 2 enemies are kept out of the target list here; the jump's OnComplete adds them
        // later, so nothing aims at them mid-air.
        if (BornType != 2)
        {
            All_E_GameObject.Add(tEnemyPic.gameObject);
        }
        tE.tImage_body = tEnemyPic;

        tE.tFight = tFight;

        // The prefab must carry a Health component. Health receives the enemy data, the shared
        // effect prefabs, and a maximum HP scaled by the global enemy strength.
        Health tHealth = tEnemyPic.GetComponent<Health>();
        tHealth.tE_C = tE;
        tHealth.tFight = tFight;
        // The cast truncates the product. For example, HPMax 100 with Enemy_QiangDu 1.35 gives
        // 135, and HPMax 7 with Enemy_QiangDu 1.5 gives 10.
        tHealth.maxHealth = (int)(tE.HPMax * C_Fight_LvUpData.Enemy_QiangDu);
        tHealth.currentHealth = tHealth.maxHealth;
        tHealth.image_Damage_BG = image_Damage_BG;
        tHealth.pf_Poison = pf_Poison;
        tHealth.pf_Stun = pf_Stun;
        tHealth.pf_HuDun = pf_HuDun;
        tHealth.ZiDan_BaoZha = ZiDan_BaoZha;
        tHealth.BornPos = BornPos;
        tHealth.pf_SFX_MonsterDead = pf_SFX_MonsterDead;
        tHealth.pf_E_Normal_Dead_Animation = pf_E_Normal_Dead_Animation;
        tHealth.pf_SFX_MonsterBeDam = pf_SFX_MonsterBeDam;
        RectTransform tEnemyPic_Change = tEnemyPic.GetComponent<RectTransform>();
        tEnemyPic_Change.localScale = new Vector2(1, 1);

        // At difficulty 4 or above, only normal enemies can become "shiny": they get triple HP and
        // are drawn at 1.5x scale.
        if (tE.EnemyType == 0)
        {
            if (C_Fight_LvUpData.whichNanDu_choose >= 4)
            {
                // The chance grows with difficulty by one percent per level. Difficulty 10 gives
                // 0.10, so about one normal enemy in ten triples; for example, 135 HP becomes 405.
                if (Random.value < 0.01f * C_Fight_LvUpData.whichNanDu_choose) //如果难度大于4，有几率出闪光
                {
                    tHealth.maxHealth *= 3;
                    tHealth.currentHealth = tHealth.maxHealth;
                    tEnemyPic_Change.localScale = new Vector2(1.5f, 1.5f);
                }
            }
        }

        // The random hop stuns the enemy for 1.1 seconds so it doesn't act while it is flying. The
        // landing point is clamped to x >= -500 and to y between -366 and 421.
        if (ifJump == true)
        {
            tHealth.add_Stun(1.1f);
            // The x offset ranges from -400 to 300. From BornPos x 828 the landing x spans 428 to
            // 1128; only the lower side is clamped.
            float end_x = (BornPos.x + Random.Range(-400, 301));
            if (end_x < -500)
            {
                end_x = -500;
            }
            float end_y = (BornPos.y + Random.Range(-600, 601));
            if (end_y < -366)
            {
                end_y = -366;
            }
            else if (end_y > 421)
            {
                end_y = 421;
            }
            Vector2 tEndPos_Jump = new Vector2(end_x, end_y);
            tEnemyPic_Change.DOLocalJump(
            tEndPos_Jump, // 终点
            20, // 跳的高度
            2, // 跳的次数
            1f // 持续时间
            ).SetEase(Ease.Linear)
            .OnComplete(() =>
            {
                // After landing, the enemy is given a goal at x -570 on its new row. The SetLink
                // below kills the tween if the enemy object is destroyed first, so this callback
                // never runs on a dead enemy.
                tHealth.EndPos = new Vector2(-570, end_y);
            })
            .SetLink(tEnemyPic.gameObject);
        }
        // BornType 1 leaps to a fixed x of -190 on a random row within 1.5 seconds, with a
        // 1.6-second stun that outlasts the leap.
        if (BornType == 1)
        {
            tHealth.add_Stun(1.6f);
            float end_x = -190;
            float end_y = Random.Range(-366, 422);
            Vector2 tEndPos_Jump = new Vector2(end_x, end_y);

            tEnemyPic_Change.DOLocalJump(
            tEndPos_Jump, // 终点
            20, // 跳的高度
            2, // 跳的次数
            1.5f // 持续时间
            ).SetEase(Ease.Linear)
            .OnComplete(() =>
            {
                tHealth.EndPos = new Vector2(-570, end_y);
            })
            .SetLink(tEnemyPic.gameObject);
        }
        // BornType 2 sets up the optional ZiDan_12_DuChong link, then leaps to x 550 to 800 (780
        // plus -230 to 20) and only joins All_E_GameObject on landing.
        if (BornType == 2)
        {
            if (tEnemyPic.GetComponent<ZiDan_12_DuChong>() != null)
            {
                tEnemyPic.GetComponent<ZiDan_12_DuChong>().tShow = this;
            }
            tHealth.add_Stun(1.6f);
            float end_x = (780 + Random.Range(-230, 21));
            float end_y = Random.Range(-366, 422);
            Vector2 tEndPos_Jump = new Vector2(end_x, end_y);

            tEnemyPic_Change.DOLocalJump(
            tEndPos_Jump, // 终点
            35, // 跳的高度
            2, // 跳的次数
            1.5f // 持续时间
            ).SetEase(Ease.Linear)
            .OnComplete(() =>
            {
                tHealth.EndPos = new Vector2(-570, end_y);
                // If the enemy is destroyed mid-leap, SetLink kills the tween and this callback
                // never fires, so a dead object is never added to the target list.
                All_E_GameObject.Add(tEnemyPic.gameObject);
            })
            .SetLink(tEnemyPic.gameObject);
        }
        // Called last so that spell effects triggered on creation see the final HP, including any
        // shiny tripling.
        tFight.ESpell_2_WhenBeCreated_All(tHealth);
    }
    /// <summary>
    /// Grows both black-hole images to full size over 2 seconds. The speech text appears only when
    /// the second image's tween completes.
    /// </summary>
    public void show_BlackHole_Boss()
    {
        GB_BlackHole_Boss.gameObject.SetActive(true);
        image_BlackHole_Boss[0].gameObject.transform.DOScale(new Vector2(1, 1), 2);
        image_BlackHole_Boss[1].gameObject.transform.DOScale(new Vector2(1, 1), 2).OnComplete(() =>
        {
            text_BlackHole_Boss_Say.gameObject.SetActive(true);
        });
    }
    /// <summary>
    /// Shrinks both images to 0.2 over 1.5 seconds and deactivates each one as its own tween ends.
    /// The speech text is hidden at once, before the shrink starts.
    /// </summary>
    public void CloseShow_BlackHole_Boss()
    {
        image_BlackHole_Boss[0].gameObject.transform.DOScale(new Vector2(0.2f, 0.2f), 1.5f).OnComplete(() =>
        {
            image_BlackHole_Boss[0].gameObject.SetActive(false);
        });
        image_BlackHole_Boss[1].gameObject.transform.DOScale(new Vector2(0.2f, 0.2f), 1.5f).OnComplete(() =>
        {
            image_BlackHole_Boss[1].gameObject.SetActive(false);
        });
        text_BlackHole_Boss_Say.gameObject.SetActive(false);
    }

    /// <summary>
    /// Shows a fire effect at tWhere, spawns the enemy at the same spot 0.15 seconds later as a
    /// normal spawn, and removes the effect after 1.1 seconds, so the fire covers the enemy's
    /// appearance.
    /// </summary>
    public void make_special_E(BaseEnemy tE, Vector2 tWhere)
    {
        GameObject tEfire = Instantiate(pf_make_special_E_fire);
        tEfire.transform.SetParent(image_ZiDan_BG.transform);
        tEfire.transform.SetAsLastSibling();
        tEfire.transform.localScale = new Vector2(1, 1);
        tEfire.transform.localPosition = tWhere;

        // The delay runs through Timer, so a Pause between the call and the spawn also postpones
        // the spawn.
        Timer.Wait(0.15f, () =>
        {
            MakeEnemy(tE, tWhere, false, 0);
        });
        Destroy(tEfire.gameObject, 1.1f);
    }

    /// <summary>
    /// Only kinds 0 and 4 get motion: the particle rotation is set to angle, and the object flies
    /// 10000 units in that heading at 1000 units per second. Other kinds are placed at BornPos and
    /// left still. Kind 0 also receives the list of enemies already hit, plus this class.
    /// </summary>
    public void MakeZiDan_Animation_CiJi(int whichZiDan, Vector2 BornPos, float angle, List<Collider2D> hitEnemies)
    {
        GameObject ZiDan_Animation = Instantiate(pf_ZiDan_Animation_CiJi[whichZiDan]);
        ZiDan_Animation.transform.SetParent(image_ZiDan_BG.transform);
        ZiDan_Animation.transform.SetAsLastSibling();
        ZiDan_Animation.transform.localScale = new Vector2(1, 1);
        ZiDan_Animation.transform.localPosition = BornPos;
        // Heading convention used throughout: (cos(360-a), sin(360-a)) equals (cos a, -sin a), so
        // the angle turns clockwise from +x. For example, a = 0 flies right, a = 90 flies down,
        // and a = 270 flies up.
        if (whichZiDan == 0)
        {
            ParticleSystem ps = ZiDan_Animation.GetComponent<ParticleSystem>();
            var main = ps.main;
            main.startRotation = angle * Mathf.Deg2Rad;
            ZiDan_Animation.GetComponent<ZiDan_0_CiJi>().hitEnemies = hitEnemies;
            ZiDan_Animation.GetComponent<ZiDan_0_CiJi>().tShow = this;
            // 计算前进方向
            Vector2 direction = new Vector2(Mathf.Cos((360 - angle) * Mathf.Deg2Rad), Mathf.Sin((360 - angle) * Mathf.Deg2Rad)).normalized;

            // 目标点（沿直线前进 10000 单位）
            Vector3 targetPosition = (Vector2)ZiDan_Animation.transform.localPosition + direction * 10000;

            // 让物体沿直线移动
            ZiDan_Animation.transform.DOLocalMove(targetPosition, 1000f).SetSpeedBased(true).SetEase(Ease.Linear).SetLink(ZiDan_Animation.gameObject);

        }
        else if (whichZiDan == 4)
        {
            ParticleSystem ps = ZiDan_Animation.GetComponent<ParticleSystem>();
            var main = ps.main;
            main.startRotation = angle * Mathf.Deg2Rad;
            // 计算前进方向
            Vector2 direction = new Vector2(Mathf.Cos((360 - angle) * Mathf.Deg2Rad), Mathf.Sin((360 - angle) * Mathf.Deg2Rad)).normalized;

            // 目标点（沿直线前进 10000 单位）
            Vector3 targetPosition = (Vector2)ZiDan_Animation.transform.localPosition + direction * 10000;

            // 让物体沿直线移动
            ZiDan_Animation.transform.DOLocalMove(targetPosition, 1000f).SetSpeedBased(true).SetEase(Ease.Linear).SetLink(ZiDan_Animation.gameObject);
        }
    }

    /// <summary>
    /// Spawns an extra projectile by prefab index. Only indices 0 and 1 have their damage source
    /// stored; any other index is placed without further setup.
    /// </summary>
    public void MakeZiDan_other(int which, Vector2 bornPos, int whichZiDanDam) //which=0是杀戮之刃 which1是怨万之魔球 which2是追踪
    {
        GameObject ZiDan_other = Instantiate(pf_ZiDan_other[which]);
        ZiDan_other.transform.SetParent(image_ZiDan_BG.transform);
        ZiDan_other.transform.SetAsLastSibling();
        ZiDan_other.transform.localScale = new Vector2(1, 1);
        ZiDan_other.transform.localPosition = bornPos;
        switch (which)
        {
            case 0:
                ZiDan_other.GetComponent<ZiDan_other_0_LieYan>().whichZiDanDam = whichZiDanDam;
                break;
            case 1:
                ZiDan_other.GetComponent<ZiDan_other_1>().whichZiDanDam = whichZiDanDam;
                break;
        }
    }

    /// <summary>
    /// Reuses slot 0's cached target if one is present, otherwise looks up the nearest enemy. No
    /// projectile is made when there is still no target. Index 2 of pf_ZiDan_other is used, fired
    /// from the slot-0 muzzle at 1300 units per second.
    /// </summary>
    public void MakeZiDan_Spell_0() //法师0的无限追踪
    {
        if (C_Fight_LvUpData.tEnemy_Attacking[0] == null)
        {
            C_Fight_LvUpData.tEnemy_Attacking[0] = FindNearestEnemy();
        }
        if (C_Fight_LvUpData.tEnemy_Attacking[0] != null)
        {
            GameObject ZiDan_other = Instantiate(pf_ZiDan_other[2]);
            ZiDan_other.transform.SetParent(image_ZiDan_BG.transform);
            ZiDan_other.transform.SetAsLastSibling();
            ZiDan_other.transform.localScale = new Vector2(1, 1);
            ZiDan_other.transform.localPosition = U_Man0_ZiDan_Position;

            //施加运动
            if (C_Fight_LvUpData.tEnemy_Attacking[0] != null)
            {
                // The direction is computed in local space; both objects must share a comparable
                // parent space for it to point at the enemy.
                Vector2 tDirection = (C_Fight_LvUpData.tEnemy_Attacking[0].transform.localPosition - ZiDan_other.transform.localPosition).normalized; //计算方向
                // This converts the direction into the clockwise heading used in this class. For
                // example, a target straight right gives SignedAngle(up, right) = -90, so 270 -
                // (-90) = 360, and the heading formula turns this back into (1, 0).
                float angleToTarget = 270 - Vector3.SignedAngle(Vector2.up, tDirection, Vector3.forward); //计算旋转
                ParticleSystem ps = ZiDan_other.GetComponent<ParticleSystem>(); //旋转
                var main = ps.main;
                main.startRotation = angleToTarget * Mathf.Deg2Rad;

                // 计算前进方向
                Vector2 direction = new Vector2(Mathf.Cos((360 - angleToTarget) * Mathf.Deg2Rad), Mathf.Sin((360 - angleToTarget) * Mathf.Deg2Rad)).normalized;

                // 目标点（沿直线前进 10000 单位）
                Vector3 targetPosition = (Vector2)ZiDan_other.transform.localPosition + direction * 10000;

                // 让物体沿直线移动
                ZiDan_other.transform.DOLocalMove(targetPosition, 1300f).SetSpeedBased(true).SetEase(Ease.Linear).SetLink(ZiDan_other.gameObject);
            }
        }
    }
    /// <summary>
    /// Fires a slot-0 shot from the muzzle, always re-targeting the nearest enemy;
    /// MakeZiDan_Spell_0, by contrast, keeps a cached target. whichMain 1 tilts the heading by +5
    /// degrees and 2 by -5, which fans out multiple shots. If there is no enemy, the shot stays at
    /// the muzzle without moving.
    /// </summary>
    public void MakeZiDan_0(int whichMain)
    {
        GameObject ZiDan_Animation = Instantiate(pf_ZiDan_Animation[0]);
        ZiDan_Animation.transform.SetParent(image_ZiDan_BG.transform);
        ZiDan_Animation.transform.SetAsLastSibling();
        ZiDan_Animation.transform.localScale = new Vector2(1.2f, 1.2f);
        ZiDan_Animation.GetComponent<ZiDan_0>().tShow = this;
        ZiDan_Animation.transform.localPosition = U_Man0_ZiDan_Position;
        // For example, with a target straight right the base heading is 360; main 1 gives 365
        // (slightly downward) and main 2 gives 355 (slightly upward).
        int AngleChaju = 0;
        if (whichMain == 1)
        {
            AngleChaju = 5;
        }
        else if (whichMain == 2)
        {
            AngleChaju = -5;
        }

        //施加运动
        C_Fight_LvUpData.tEnemy_Attacking[0] = FindNearestEnemy();
        // The heading is also stored on ZiDan_0, which can use it later, for example for the
        // sparks made by MakeZiDan_Animation_CiJi.
        if (C_Fight_LvUpData.tEnemy_Attacking[0] != null)
        {
            Vector2 tDirection = (C_Fight_LvUpData.tEnemy_Attacking[0].transform.localPosition - ZiDan_Animation.transform.localPosition).normalized; //计算方向
            float angleToTarget = AngleChaju + 270 - Vector3.SignedAngle(Vector2.up, tDirection, Vector3.forward); //计算旋转
            ZiDan_Animation.GetComponent<ZiDan_0>().angle = angleToTarget;
            ParticleSystem ps = ZiDan_Animation.GetComponent<ParticleSystem>(); //旋转
            var main = ps.main;
            main.startRotation = angleToTarget * Mathf.Deg2Rad;

            // The shared lead-in particle system is turned to the same heading. Stop, Simulate(0,
            // true, true) and Play reset it, so each shot restarts the effect from the beginning
            // rather than continuing the previous one.
            ParticleSystem ps_qianzou = ps_ParticleSystem_QianZou.GetComponent<ParticleSystem>(); //旋转
            var mainQianZou = ps_qianzou.main;
            mainQianZou.startRotation = angleToTarget * Mathf.Deg2Rad;
            ps_ParticleSystem_QianZou.Stop();
            ps_ParticleSystem_QianZou.Simulate(0, true, true);
            ps_ParticleSystem_QianZou.Play();


            // 计算前进方向
            Vector2 direction = new Vector2(Mathf.Cos((360 - angleToTarget) * Mathf.Deg2Rad), Mathf.Sin((360 - angleToTarget) * Mathf.Deg2Rad)).normalized;

            // 目标点（沿直线前进 10000 单位）
            Vector3 targetPosition = (Vector2)ZiDan_Animation.transform.localPosition + direction * 10000;

            // 让物体沿直线移动
            ZiDan_Animation.transform.DOLocalMove(targetPosition, 1300f).SetSpeedBased(true).SetEase(Ease.Linear).SetLink(ZiDan_Animation.gameObject);
        }
    }

    /// <summary>
    /// Places the kind-1 animation at the given seat and hands it this class. The component it
    /// configures is ZiDan_6_BaoXiong, not a ZiDan_1 type.
    /// </summary>
    public void MakeZiDan_1(int where)
    {
        GameObject ZiDan_Animation = Instantiate(pf_ZiDan_Animation[1]);
        ZiDan_Animation.transform.SetParent(image_ZiDan_BG.transform);
        ZiDan_Animation.transform.SetAsLastSibling();
        RectTransform ZiDan_Animation_Change = ZiDan_Animation.GetComponent<RectTransform>();
        ZiDan_Animation_Change.localScale = new Vector2(1, 1);
        ZiDan_Animation_Change.localPosition = U_Position[where];
        ZiDan_Animation.GetComponent<ZiDan_6_BaoXiong>().tShow = this;
    }

    /// <summary>
    /// Queues `how` shells from one seat, 0.3 seconds apart. For example, how = 3 fires at 0, 0.3
    /// and 0.6 seconds, and how = 0 fires nothing.
    /// </summary>
    public void MakeZiDan_2(int where, int how)
    {
        for (int i = 0; i < how; i++)
        {
            // i is passed only as the delay; the lambda captures `where`, which is the same for
            // every shell.
            Timer.Wait(i * 0.3f, () =>
            {
                MakeZiDan_2_FenLiuPao_Before_two(where);
            });
        }
    }
    /// <summary>
    /// Adds a jitter of -20 to 20 units on each axis to the seat position, so that stacked shells
    /// don't overlap exactly.
    /// </summary>
    private void MakeZiDan_2_FenLiuPao_Before_two(int where)
    {
        MakeZiDan_2_FenLiuPao_Before_two(new Vector2(U_Position[where].x + Random.Range(-20, 21), U_Position[where].y + Random.Range(-20, 21)));
    }
    /// <summary>
    /// Shell flight in three phases: it rises to y 635 over 1.3 seconds, waits 1.5 seconds, then
    /// snaps above a random enemy (20 units to its left), turns downward and drops onto it over 1
    /// second. The explosion is spawned at the landing point. Nothing happens if the field is empty
    /// when the shell is fired.
    /// </summary>
    public void MakeZiDan_2_FenLiuPao_Before_two(Vector2 tBornPos)
    {
        if (All_E_GameObject.Count > 0)
        {
            Image ZiDan_Before = Instantiate(pf_ZiDan_Before_All[2]);
            ZiDan_Before.transform.SetParent(image_ZiDan_BG.transform);
            ZiDan_Before.transform.SetAsLastSibling();
            RectTransform ZiDan_Before_Change = ZiDan_Before.GetComponent<RectTransform>();
            ZiDan_Before_Change.localScale = new Vector2(0.7f, 0.7f);
            ZiDan_Before_Change.localPosition = tBornPos;

            // InCirc starts slowly and speeds up toward the top, which reads as a launch.
            ZiDan_Before_Change.DOLocalMoveY(635, 1.3f)
            .SetEase(Ease.InCirc)
            .OnComplete(() =>
            {
                // The target is chosen only after this wait, so enemies that spawned or died
                // during the climb are taken into account.
                Timer.Wait(1.5f, () =>
                {
                    if (All_E_GameObject.Count > 0)
                    {
                        // Random.Range with int arguments excludes Count, so the index is always
                        // valid for the current list.
                        int index = Random.Range(0, All_E_GameObject.Count);
                        Vector2 P_end = new Vector2(All_E_GameObject[index].transform.localPosition.x - 20, All_E_GameObject[index].transform.localPosition.y);
                        //先x轴快速移动
                        ZiDan_Before_Change.DOLocalMoveX(
                        P_end.x,
                        0.02f
                        );
                        // The 0.02-second x move and 270-degree turn are effectively instant,
                        // repositioning the shell above its target before the dive. The particle
                        // rotation is set to 90 degrees to match the downward travel.
                        ZiDan_Before_Change.DOLocalRotate(
                        new Vector3(0, 0, 270), 0.02f);
                        // 旋转粒子朝向
                        ParticleSystem ps = ZiDan_Before.GetComponentInChildren<ParticleSystem>();
                        var main = ps.main;
                        main.startRotation = 90 * Mathf.Deg2Rad;

                        ZiDan_Before_Change.DOLocalMoveY(
                        P_end.y, 1f
                        )
                        .SetEase(Ease.InCirc)
                        .OnComplete(() =>
                        {
                            // The explosion is created before the shell is destroyed, so it
                            // appears exactly at the computed landing point, even if the enemy has
                            // moved in the meantime.
                            MakeZiDan_2_FenLiuPao_Before_three(P_end);
                            Destroy(ZiDan_Before.gameObject);
                        });
                    }
                    else
                    {
                        // If every enemy died while the shell was waiting, the shell is removed
                        // with no explosion.
                        Destroy(ZiDan_Before.gameObject);
                    }
                });
            });
        }

    }
    private void MakeZiDan_2_FenLiuPao_Before_three(Vector2 bornPos)
    {
        GameObject ZiDan_Animation = Instantiate(pf_ZiDan_Animation[2]);
        ZiDan_Animation.transform.SetParent(image_ZiDan_BG.transform);
        ZiDan_Animation.transform.SetAsLastSibling();
        ZiDan_Animation.transform.localScale = new Vector2(1, 1);
        ZiDan_Animation.transform.localPosition = bornPos;
    }

    /// <summary>
    /// Places a kind-3 area effect, either at BornPos when useBornPos is set, or on an enemy: the
    /// nearest on the first shot (ifFirstShoot 0), otherwise a random one. The effect receives the
    /// fight object rather than this class.
    /// </summary>
    public void MakeZiDan_3(int where, Vector2 BornPos, bool useBornPos, int ifFirstShoot)
    {
        // Without a given position the circle goes on an enemy, so nothing is made on an empty field.
        if (!useBornPos && All_E_GameObject.Count == 0)
        {
            return;
        }
        GameObject ZiDan_Animation = Instantiate(pf_ZiDan_Animation[3]);
        ZiDan_Animation.transform.SetParent(image_ZiDan_BG.transform);
        ZiDan_Animation.transform.SetAsLastSibling();
        ZiDan_Animation.transform.localScale = new Vector2(1, 1);
        ZiDan_Animation.GetComponent<ZiDan_3>().tFight = tFight;
        // Only reached with at least one enemy present, thanks to the guard above, so the random
        // index is valid.
        if (!useBornPos)
        {
            if (ifFirstShoot == 0)
            {
                BornPos = FindNearestEnemy().transform.localPosition;
            }
            else
            {
                int index = Random.Range(0, All_E_GameObject.Count);
                BornPos = All_E_GameObject[index].transform.localPosition;
            }

        }
        ZiDan_Animation.transform.localPosition = BornPos;
    }

    /// <summary>
    /// Sends the kind-4 projectile in from x -1150, off the left edge, on the row of a random
    /// enemy. The nearest-enemy call here serves only as a presence check.
    /// </summary>
    public void MakeZiDan_4(int where)
    {
        if (FindNearestEnemy() != null)
        {
            GameObject tZiDan_Animation = Instantiate(pf_ZiDan_Animation[4]);
            tZiDan_Animation.transform.SetParent(image_ZiDan_BG.transform);
            tZiDan_Animation.transform.SetAsLastSibling();
            tZiDan_Animation.GetComponent<ZiDan_4>().tShow = this;

            RectTransform ZiDan_Animation = tZiDan_Animation.GetComponent<RectTransform>();
            ZiDan_Animation.localScale = new Vector2(1, 1);
            int index = Random.Range(0, All_E_GameObject.Count);
            // The random pick is independent of the enemy found by the check above, so the row may
            // belong to any enemy.
            ZiDan_Animation.localPosition = new Vector2(-1150, All_E_GameObject[index].transform.localPosition.y);
        }
    }

    /// <summary>
    /// Places the kind-5 object at a seat. The Vector2 overload below places it at an arbitrary
    /// point instead, and both hand it this class.
    /// </summary>
    public void MakeZiDan_5(int where)
    {
        GameObject ZiDan_Animation = Instantiate(pf_ZiDan_Animation[5]);
        ZiDan_Animation.transform.SetParent(image_ZiDan_BG.transform);
        ZiDan_Animation.transform.SetAsLastSibling();
        ZiDan_Animation.transform.localScale = new Vector2(1, 1);
        ZiDan_Animation.transform.localPosition = U_Position[where];
        ZiDan_Animation.GetComponent<ZiDan_5>().tShow = this;
    }
    public void MakeZiDan_5(Vector2 BornPos)//for 怨万之魔球
    {
        GameObject ZiDan_Animation = Instantiate(pf_ZiDan_Animation[5]);
        ZiDan_Animation.transform.SetParent(image_ZiDan_BG.transform);
        ZiDan_Animation.transform.SetAsLastSibling();
        ZiDan_Animation.transform.localScale = new Vector2(1, 1);
        ZiDan_Animation.transform.localPosition = BornPos;
        ZiDan_Animation.GetComponent<ZiDan_5>().tShow = this;
    }
    /// <summary>
    /// Same as the seat version, but sets LiveTime to 99999, which makes it last effectively for
    /// the whole fight.
    /// </summary>
    public void MakeZiDan_5_forever(int where)
    {
        GameObject ZiDan_Animation = Instantiate(pf_ZiDan_Animation[5]);
        ZiDan_Animation.transform.SetParent(image_ZiDan_BG.transform);
        ZiDan_Animation.transform.SetAsLastSibling();
        ZiDan_Animation.transform.localScale = new Vector2(1, 1);
        ZiDan_Animation.transform.localPosition = U_Position[where];
        ZiDan_Animation.GetComponent<ZiDan_5>().tShow = this;
        ZiDan_Animation.GetComponent<ZiDan_5>().LiveTime = 99999;

    }

    /// <summary>
    /// Caches the nearest enemy in target slot 6, then fires straight at the point where that enemy
    /// is now: 10000 units at 1500 units per second, with no later homing. No projectile is made
    /// when the field is empty.
    /// </summary>
    public void MakeZiDan_6(int where)
    {
        C_Fight_LvUpData.tEnemy_Attacking[6] = FindNearestEnemy();
        if (C_Fight_LvUpData.tEnemy_Attacking[6] != null)
        {
            Vector2 tTargetPosition = C_Fight_LvUpData.tEnemy_Attacking[6].transform.localPosition; //最近的目标位置
            GameObject ZiDan_Animation = Instantiate(pf_ZiDan_Animation[6]);
            ZiDan_Animation.transform.SetParent(image_ZiDan_BG.transform);
            ZiDan_Animation.transform.SetAsLastSibling();
            ZiDan_Animation.GetComponent<ZiDan_6>().tShow = this;
            ZiDan_Animation.transform.localScale = new Vector2(1, 1);
            ZiDan_Animation.transform.localPosition = U_Position[where];
            //求方向
            Vector2 tDirection = (tTargetPosition - (Vector2)ZiDan_Animation.transform.localPosition).normalized;

            // 目标点（沿直线前进 10000 单位）
            Vector3 targetPosition = (Vector2)ZiDan_Animation.transform.localPosition + tDirection * 10000;

            // 让物体沿直线移动
            ZiDan_Animation.transform.DOLocalMove(targetPosition, 1500f).SetSpeedBased(true).SetEase(Ease.Linear).SetLink(ZiDan_Animation.gameObject);
        }
    }

    /// <summary>
    /// Sends a kind-7 projectile across the whole screen. Half the time it goes from the left or
    /// right edge (x ±1030) to the opposite edge, otherwise from the top or bottom (y ±610) to the
    /// opposite one; both ends have random offsets along the edge. It needs no enemy.
    /// </summary>
    public void MakeZiDan_7(int where)
    {
        GameObject ZiDan_Animation = Instantiate(pf_ZiDan_Animation[7]);
        ZiDan_Animation.transform.SetParent(image_ZiDan_BG.transform);
        ZiDan_Animation.transform.SetAsLastSibling();
        ZiDan_Animation.transform.localScale = new Vector2(1, 1);
        Vector2 tFirstPos;
        Vector2 tEndPos;
        // Horizontal passes use y from -360 to 374; vertical passes use x from -552 to 759. The
        // start and end offsets are drawn independently, so the path is usually diagonal.
        if (Random.value < 0.5f)//左 or 右
        {
            int index = (Random.value < 0.5f) ? 1030 : -1030;
            tFirstPos = new Vector2(index, Random.Range(-360, 375));
            tEndPos = new Vector2(-index, Random.Range(-360, 375));
        }
        else//上 or 下
        {
            int index = (Random.value < 0.5f) ? 610 : -610;
            tFirstPos = new Vector2(Random.Range(-552, 760), index);
            tEndPos = new Vector2(Random.Range(-552, 760), -index);
        }
        ZiDan_Animation.transform.localPosition = tFirstPos;

        // The heading computed here and the direction derived from it point the same way as
        // tDirection; the heading is needed anyway to rotate the particles.
        Vector2 tDirection = (tEndPos - tFirstPos).normalized;
        float angleToTarget = 270 - Vector3.SignedAngle(Vector2.up, tDirection, Vector3.forward); //计算方向
        ParticleSystem ps = ZiDan_Animation.GetComponent<ParticleSystem>(); //旋转
        var main = ps.main;
        main.startRotation = angleToTarget * Mathf.Deg2Rad;

        // 计算前进方向
        Vector2 direction = new Vector2(Mathf.Cos((360 - angleToTarget) * Mathf.Deg2Rad), Mathf.Sin((360 - angleToTarget) * Mathf.Deg2Rad)).normalized;

        // 目标点（沿直线前进 10000 单位）
        Vector3 targetPosition = tFirstPos + direction * 10000;

        // 让物体沿直线移动
        ZiDan_Animation.transform.DOLocalMove(targetPosition, 1700f).SetSpeedBased(true).SetEase(Ease.Linear).SetLink(ZiDan_Animation.gameObject).OnComplete(() =>
        {
            // At 1700 units per second the 10000-unit trip takes about 5.9 seconds, after which
            // the object removes itself.
            Destroy(ZiDan_Animation.gameObject);
        });
    }

    /// <summary>
    /// Places the kind-8 object at a seat; its sub-effect, made by MakeZiDan_8_CiJi, lives for 1
    /// second.
    /// </summary>
    public void MakeZiDan_8(int where)
    {
        GameObject ZiDan_Animation = Instantiate(pf_ZiDan_Animation[8]);
        ZiDan_Animation.transform.SetParent(image_ZiDan_BG.transform);
        ZiDan_Animation.transform.SetAsLastSibling();
        RectTransform ZiDan_Animation_Change = ZiDan_Animation.GetComponent<RectTransform>();
        ZiDan_Animation_Change.localScale = new Vector2(1, 1);
        ZiDan_Animation_Change.localPosition = U_Position[where];
        ZiDan_Animation.GetComponent<ZiDan_8>().tShow = this;
    }
    public void MakeZiDan_8_CiJi(Vector2 BornPos)
    {
        GameObject ZiDan_Animation = Instantiate(pf_ZiDan_Animation_CiJi[8]);
        ZiDan_Animation.transform.SetParent(image_ZiDan_BG.transform);
        ZiDan_Animation.transform.SetAsLastSibling();
        ZiDan_Animation.transform.localScale = new Vector2(1, 1);
        ZiDan_Animation.transform.localPosition = BornPos;
        Destroy(ZiDan_Animation.gameObject, 1);
    }

    /// <summary>
    /// Thrown blade: it flies out 800 units toward a random enemy and comes back to its seat, where
    /// it is destroyed. if_FeiChuQu marks the outbound leg. LvUp_9[5] enlarges it to 1.3x, and
    /// LvUp_9[3] adds thirteen spark bursts fired while it is in flight.
    /// </summary>
    public void MakeZiDan_9(int where)
    {
        // The blade flies at a random enemy, so nothing is made on an empty field.
        if (All_E_GameObject.Count == 0)
        {
            return;
        }
        GameObject ZiDan_Animation = Instantiate(pf_ZiDan_Animation[9]);
        ZiDan_Animation.transform.SetParent(image_ZiDan_BG.transform);
        ZiDan_Animation.transform.SetAsLastSibling();
        // The scale upgrade only needs a level of at least 1; higher levels make no difference
        // here.
        if (C_Fight_LvUpData.LvUp_9[5] >= 1)
        {
            ZiDan_Animation.transform.localScale = new Vector2(1.3f, 1.3f);
        }
        else
        {
            ZiDan_Animation.transform.localScale = new Vector2(1, 1);
        }

        ZiDan_Animation.GetComponent<ZiDan_9>().if_FeiChuQu = true;
        ZiDan_Animation.transform.localPosition = U_Position[where];

        //找到一个目标
        // 随机一只敌人
        int index = Random.Range(0, All_E_GameObject.Count);

        // Only the direction toward the enemy is used; the blade always travels 800 units, so it
        // can pass a close enemy or stop short of a far one.
        Vector2 tDirection = (All_E_GameObject[index].transform.localPosition - ZiDan_Animation.transform.localPosition).normalized; //计算方向
        float angleToTarget = 270 - Vector3.SignedAngle(Vector2.up, tDirection, Vector3.forward); //计算旋转
        Vector2 direction = new Vector2(Mathf.Cos((360 - angleToTarget) * Mathf.Deg2Rad), Mathf.Sin((360 - angleToTarget) * Mathf.Deg2Rad)).normalized;

        // Speed-based at 300 units per second, the 800-unit leg lasts about 2.67 seconds; the
        // OutCirc ease front-loads the distance. The return leg then runs to the seat with InCirc,
        // speeding up as it arrives.
        Tween Move_0 = ZiDan_Animation.transform.DOLocalMove(ZiDan_Animation.transform.localPosition + (Vector3)direction * 800, 300).SetSpeedBased(true).SetEase(Ease.OutCirc).SetLink(ZiDan_Animation.gameObject).OnComplete(() =>
        {
            ZiDan_Animation.transform.DOLocalMove(U_Position[where], 300).SetSpeedBased(true).SetEase(Ease.InCirc).SetLink(ZiDan_Animation.gameObject).OnComplete(() =>
            {
                Destroy(ZiDan_Animation.gameObject);
            });
        });
        // Fallback: if the outbound tween is still active 3 seconds later, it is killed without
        // running its OnComplete, the outbound flag is cleared, and the blade is sent home from
        // wherever it is.
        Timer.Wait(3, () =>
        {
            if (Move_0 != null && Move_0.IsActive())
            {
                // Kill(false) does not complete the tween, so the nested return tween from
                // OnComplete is not also started, and only one return happens.
                Move_0.Kill(false);
                ZiDan_Animation.GetComponent<ZiDan_9>().if_FeiChuQu = false;
                ZiDan_Animation.transform.DOLocalMove(U_Position[where], 300).SetSpeedBased(true).SetEase(Ease.InCirc).SetLink(ZiDan_Animation.gameObject).OnComplete(() =>
                {
                    Destroy(ZiDan_Animation.gameObject);
                });
            }
        });

        // Sparks start 0.35 seconds after the throw and follow every 0.35 seconds. Each one is
        // rotated 30 degrees further than the last from a random base angle; for a base of 45 they
        // go 45, 75, ... 405. index_i is copied per iteration so each delayed call keeps its own
        // step.
        if (C_Fight_LvUpData.LvUp_9[3] >= 1)
        {
            int angle_J = Random.Range(0, 361);
            for (int i = 0; i < 13; i++)
            {
                int index_i = i;
                Timer.Wait((index_i + 1) * 0.35f, () =>
                {
                    if (ZiDan_Animation.gameObject != null)
                    {
                        MakeZiDan_9_CiJi(ZiDan_Animation.transform.localPosition, angle_J + index_i * 30);
                    }
                });
            }
        }
    }
    /// <summary>
    /// A single spark flies 1600 units from bornPos along the clockwise heading at 200 units per
    /// second, easing out. It is destroyed after 4 seconds, before that 8-second tween ends;
    /// SetLink stops the tween at that point.
    /// </summary>
    public void MakeZiDan_9_CiJi(Vector2 bornPos, float angle)
    {
        Image ZiDan_Animation = Instantiate(pf_ZiDan_9_CiJi);
        ZiDan_Animation.transform.SetParent(image_ZiDan_BG.transform);
        ZiDan_Animation.transform.SetAsLastSibling();
        ZiDan_Animation.transform.localScale = new Vector2(1, 1);
        ZiDan_Animation.transform.localPosition = bornPos;

        Vector2 direction = new Vector2(Mathf.Cos((360 - angle) * Mathf.Deg2Rad), Mathf.Sin((360 - angle) * Mathf.Deg2Rad)).normalized;

        // 目标点（沿直线前进 1600 单位）
        Vector3 targetPosition = (Vector2)ZiDan_Animation.transform.localPosition + direction * 1600;

        // 让物体沿直线移动
        ZiDan_Animation.transform.DOLocalMove(targetPosition, 200f).SetSpeedBased(true).SetEase(Ease.OutCirc).SetLink(ZiDan_Animation.gameObject);
        Destroy(ZiDan_Animation.gameObject, 4);
    }

    /// <summary>
    /// Fires kind 10 from a seat. where = 99 instead launches it from the fixed FaShiXueTu point,
    /// then remaps `where` through whereLv_switchZiDan(10), so the cached target slot matches the
    /// seat that owns this attack. Targeting reuses the slot's cached enemy, or caches the nearest
    /// one; with no target the shot stays still.
    /// </summary>
    public void MakeZiDan_10(int where)
    {
        GameObject ZiDan_Animation = Instantiate(pf_ZiDan_Animation[10]);
        ZiDan_Animation.transform.SetParent(image_ZiDan_BG.transform);
        ZiDan_Animation.transform.SetAsLastSibling();
        ZiDan_Animation.transform.localScale = new Vector2(1, 1);
        ZiDan_Animation.GetComponent<ZiDan_10>().tShow = this;
        // The remap must come after the position is set, because the position uses the special
        // point while the target lookup needs a real slot index.
        if (where == 99)
        {
            ZiDan_Animation.transform.localPosition = tP_ZiDan10_FaShiXueTu;
            where = tFight.tFightLearn.whereLv_switchZiDan(10);
        }
        else
        {
            ZiDan_Animation.transform.localPosition = U_Position[where];
        }
        if (C_Fight_LvUpData.tEnemy_Attacking[where] == null)
        {
            C_Fight_LvUpData.tEnemy_Attacking[where] = FindNearestEnemy();
        }
        if (C_Fight_LvUpData.tEnemy_Attacking[where] != null)
        {
            Vector2 tDirection = (C_Fight_LvUpData.tEnemy_Attacking[where].transform.localPosition - ZiDan_Animation.transform.localPosition).normalized; //计算方向
            float angleToTarget = 270 - Vector3.SignedAngle(Vector2.up, tDirection, Vector3.forward); //计算旋转
            ZiDan_Animation.GetComponent<ZiDan_10>().angle = angleToTarget;

            // 计算前进方向
            Vector2 direction = new Vector2(Mathf.Cos((360 - angleToTarget) * Mathf.Deg2Rad), Mathf.Sin((360 - angleToTarget) * Mathf.Deg2Rad)).normalized;

            // 目标点（沿直线前进 10000 单位）
            Vector3 targetPosition = (Vector2)ZiDan_Animation.transform.localPosition + direction * 10000;

            // 让物体沿直线移动
            ZiDan_Animation.transform.DOLocalMove(targetPosition, 900f).SetSpeedBased(true).SetEase(Ease.Linear).SetLink(ZiDan_Animation.gameObject);
        }
    }

    /// <summary>
    /// Sends up to `how` orbs from seat `where` to distinct teammates, chosen at random. A seat
    /// counts as a teammate unless it holds role 11 or is empty (-1). Orbs leave 0.3 seconds apart.
    /// </summary>
    public void MakeZiDan_11(int where, int how)
    {
        List<int> hadWho = new List<int>();
        for (int i = 0; i < 5; i++)
        {
            if (C_Fight_LvUpData.U_Man[i] != 11 && C_Fight_LvUpData.U_Man[i] != -1)
            {
                hadWho.Add(i);
            }
        }
        // Caps the count at the number of eligible seats. For example, with three eligible
        // teammates and how = 5, only three orbs are sent.
        if (how > hadWho.Count)
        {
            how = hadWho.Count;
        }
        for (int i = 0; i < how; i++)
        {
            int toWho = hadWho[Random.Range(0, hadWho.Count)];
            // Removing each pick from the pool means no teammate receives two orbs from the same
            // call.
            hadWho.Remove(toWho);
            Timer.Wait(i * 0.3f, () =>
           {
               MakeZiDan_11_Before_two(where, toWho);
           });
        }
    }
    /// <summary>
    /// Spinning orb flight from the source seat to the teammate's seat in 1 second. The X and Y
    /// sequences each bow outward by the same random tCha (-70 to 90) in the first half, then fall
    /// into the target in the second half, which traces an arc. The animation is spawned on
    /// arrival.
    /// </summary>
    private void MakeZiDan_11_Before_two(int where, int toWho)
    {
        Image ZiDan_Before = Instantiate(pf_ZiDan_Before_All[11]);
        ZiDan_Before.transform.SetParent(image_ZiDan_BG.transform);
        ZiDan_Before.transform.SetAsLastSibling();
        RectTransform ZiDan_Before_Change = ZiDan_Before.GetComponent<RectTransform>();
        ZiDan_Before_Change.localScale = new Vector2(1, 1);
        ZiDan_Before_Change.localPosition = U_Position[where];
        //先保持旋转
        ZiDan_Before_Change.DOLocalRotate(
            new Vector3(0, 0, 360), 0.3f,
            RotateMode.LocalAxisAdd
        ).SetEase(Ease.Linear).SetLink(ZiDan_Before.gameObject).SetLoops(-1);
        Vector2 P_end = U_Position[toWho];
        // The same offset is used on both axes. For example, from seat 0 (-833, 0) with tCha 50,
        // the orb peaks near (-783, 50) before curving to the target seat.
        float tCha = Random.Range(-70, 91);
        float time = 1;
        Vector2 P_Start = U_Position[where];
        float tY = P_Start.y + tCha;
        float tX = P_Start.x + tCha;
        // 创建一个Sequence并将动画添加到其中
        Sequence sequence_Load_Y = DOTween.Sequence();
        Sequence sequence_Load_X = DOTween.Sequence();

        // Insert places each half at a fixed time inside its sequence, so the outward and inward
        // halves run back to back, each lasting half of `time`.
        sequence_Load_X.Insert(0, ZiDan_Before_Change.DOAnchorPosX(tX, time / 2f).SetEase(Ease.OutCirc));
        sequence_Load_X.Insert(time / 2f, ZiDan_Before_Change.DOAnchorPosX(P_end.x, time / 2f).SetEase(Ease.InCirc));
        //先y轴慢速移动
        sequence_Load_Y.Insert(0, ZiDan_Before_Change.DOAnchorPosY(tY, time / 2f).SetEase(Ease.OutCirc));
        // Insert returns the sequence itself, so this OnComplete fires when the whole Y sequence
        // ends. Destroying the orb also ends its looping spin through SetLink.
        sequence_Load_Y.Insert(time / 2f, ZiDan_Before_Change.DOAnchorPosY(P_end.y, time / 2f).SetEase(Ease.InCirc)).OnComplete(
        () => //完成时调用的方法
        {
            MakeZiDan_11_Before_three(P_end, toWho);
            Destroy(ZiDan_Before.gameObject);
        });
    }
    /// <summary>
    /// Creates the effect on the receiving seat, gives it the fight object, then starts its
    /// behaviour for that teammate through Do_Action.
    /// </summary>
    private void MakeZiDan_11_Before_three(Vector2 bornPos, int toWho)
    {
        GameObject ZiDan_Animation = Instantiate(pf_ZiDan_Animation[11]);
        ZiDan_Animation.transform.SetParent(image_ZiDan_BG.transform);
        ZiDan_Animation.transform.SetAsLastSibling();
        ZiDan_Animation.transform.localScale = new Vector2(1, 1);
        ZiDan_Animation.transform.localPosition = bornPos;
        ZiDan_Animation.GetComponent<ZiDan_11>().tFight = tFight;
        //施加随机运动
        ZiDan_Animation.GetComponent<ZiDan_11>().Do_Action(toWho);
    }

    /// <summary>
    /// Summons allied creatures from a seat with BornType 2, so each one leaps out and only becomes
    /// part of the target list on landing. Nothing is summoned while the fight-end check is
    /// running. howMove numbers all summons across the four groups, so they leave one every 0.3
    /// seconds in a single queue.
    /// </summary>
    public void MakeZiDan_12(int where)
    {
        if (tData.now_checking_ifFightEnd == false)
        {
            int howMove = 0;
            float SpeChange = 1;
            // LvUp_12[4] halves the speed of every summon from this call.
            if (C_Fight_LvUpData.LvUp_12[4] >= 1)
            {
                SpeChange = 0.5f;
            }
            // The first group always has 1 + LvUp_12[5] members. LvUp_12[1], [2] and [3] give the
            // sizes of the other groups. For example, [5] = 1 and [1] = 2 with the rest 0 make
            // four summons at 0, 0.3, 0.6 and 0.9 seconds.
            for (int i = 0; i < 1 + C_Fight_LvUpData.LvUp_12[5]; i++)
            {
                BaseEnemy tE = new E_23();
                tE.tSpe *= SpeChange;
                if (C_Fight_LvUpData.LvUp_12[0] >= 1)
                {
                    tE.giveExp += C_Fight_LvUpData.LvUp_12[0];
                }
                // tE is declared inside the loop body, so each delayed lambda captures its own
                // enemy object.
                Timer.Wait(howMove * 0.3f, () =>
               {
                   MakeEnemy(tE, U_Position[where], false, 2);
               });
                howMove++;
            }

            if (C_Fight_LvUpData.LvUp_12[1] >= 1)
            {
                for (int i = 0; i < C_Fight_LvUpData.LvUp_12[1]; i++)
                {
                    BaseEnemy tE = new E_24();
                    tE.tSpe *= SpeChange;
                    Timer.Wait(howMove * 0.3f, () =>
                   {
                       MakeEnemy(tE, U_Position[where], false, 2);
                   });
                    howMove++;
                }
            }
            if (C_Fight_LvUpData.LvUp_12[2] >= 1)
            {
                for (int i = 0; i < C_Fight_LvUpData.LvUp_12[2]; i++)
                {
                    BaseEnemy tE = new E_25();
                    tE.tSpe *= SpeChange;
                    Timer.Wait(howMove * 0.3f, () =>
                   {
                       MakeEnemy(tE, U_Position[where], false, 2);
                   });
                    howMove++;
                }
            }
            if (C_Fight_LvUpData.LvUp_12[3] >= 1)
            {
                for (int i = 0; i < C_Fight_LvUpData.LvUp_12[3]; i++)
                {
                    BaseEnemy tE = new E_26();
                    tE.tSpe *= SpeChange;
                    Timer.Wait(howMove * 0.3f, () =>
                   {
                       MakeEnemy(tE, U_Position[where], false, 2);
                   });
                    howMove++;
                }
            }
            // Achievement counters 48 to 50 each increase by the total number of summons, not by
            // one.
            for (int i = 48; i < 51; i++)
            {
                tFight.change_Achievement_Stat(i, howMove);
            }
        }
    }

    public void MakeZiDan_13(int where)
    {
        MakeZiDan_13_One(where);
    }
    /// <summary>
    /// Knock-back hit on the nearest non-boss enemy: a strike effect appears 30 units above it and
    /// a 0.6-second stun is applied; 0.5 seconds later the enemy is pushed to the right and the
    /// upgrade effects apply. Bosses are never chosen here.
    /// </summary>
    public void MakeZiDan_13_One(int where)
    {
        //找到最近的敌人
        GameObject tE = FindNearestEnemy_withoutBOSS();
        if (tE != null)
        {
            GameObject tZiDan_Animation = Instantiate(pf_ZiDan_Animation[13]);
            tZiDan_Animation.transform.SetParent(image_ZiDan_BG.transform);
            tZiDan_Animation.transform.SetAsLastSibling();
            tZiDan_Animation.transform.localScale = new Vector2(1, 1);
            tZiDan_Animation.transform.localPosition = new Vector2(tE.transform.localPosition.x, tE.transform.localPosition.y + 30);//先造攻击动画给玩家看
            Health tHealth = tE.GetComponent<Health>();
            // The 0.6-second stun covers the 0.5-second wind-up, so the enemy can't step away
            // before the push lands.
            tHealth.add_Stun(0.6f);

            Timer.Wait(0.5f, () =>
            {
                if (tE.gameObject != null)
                {
                    //把其退后两米
                    float where_x = (float)(200 + 40 * C_Fight_LvUpData.DamChange[13]);
                    // The push distance is 200 + 40 * DamChange[13], clamped to the right spawn
                    // edge at 828. For example, DamChange 0.5 gives 220, so an enemy at x 700 ends
                    // at 828 and not at 920.
                    float where_x_end = where_x + tE.transform.localPosition.x;
                    if (where_x_end > 828)
                    {
                        where_x_end = 828;
                    }
                    tE.transform.localPosition = new Vector2(where_x_end, tE.transform.localPosition.y);
                    // Upgrade effects, each enabled by a level of at least 1: LvUp_13[2] slows the
                    // enemy by 0.5 for 5, LvUp_13[4] deals 100 * (1 + DamChange[13]) damage (150
                    // at 0.5), and LvUp_13[6] grants 1 experience.
                    if (C_Fight_LvUpData.LvUp_13[2] >= 1)
                    {
                        tHealth.change_Spe_InTime(-0.5f, 5);
                    }
                    if (C_Fight_LvUpData.LvUp_13[4] >= 1)
                    {
                        int howDam = (int)(100 * (1 + C_Fight_LvUpData.DamChange[13]));
                        tHealth.TakeDamage(howDam, 13, 0);
                    }
                    if (C_Fight_LvUpData.LvUp_13[6] >= 1)
                    {
                        tFight.AddExp(1);
                    }
                    //击中动画
                    GameObject tZiDan_Animation_after = Instantiate(pf_ZiDan_13_after);
                    tZiDan_Animation_after.transform.SetParent(image_ZiDan_BG.transform);
                    tZiDan_Animation_after.transform.SetAsLastSibling();
                    tZiDan_Animation_after.transform.localScale = new Vector2(1, 1);
                    tZiDan_Animation_after.transform.localPosition = tE.transform.localPosition;
                    Destroy(tZiDan_Animation_after.gameObject, 0.51f);
                }
            });
            // Achievement counters 51 to 53 increase immediately, when the attack is made, before
            // the delayed push.
            for (int i = 51; i < 54; i++)
            {
                tFight.change_Achievement_Stat(i, 1);
            }
            Destroy(tZiDan_Animation.gameObject, 1);
        }
    }

    /// <summary>
    /// Like MakeZiDan_3, but the whole spawn needs at least one enemy, even when BornPos is
    /// supplied. LvUp_14[7] enlarges the effect to 1.25x. Without useBornPos, the first shot lands
    /// on the nearest enemy and later ones on a random enemy.
    /// </summary>
    public void MakeZiDan_14(int where, Vector2 BornPos, bool useBornPos, int ifFirstShoot)
    {
        if (All_E_GameObject.Count > 0)
        {
            GameObject ZiDan_Animation = Instantiate(pf_ZiDan_Animation[14]);
            ZiDan_Animation.transform.SetParent(image_ZiDan_BG.transform);
            ZiDan_Animation.transform.SetAsLastSibling();
            if (C_Fight_LvUpData.LvUp_14[7] >= 1)
            {
                ZiDan_Animation.transform.localScale = new Vector2(1.25f, 1.25f);
            }
            else
            {
                ZiDan_Animation.transform.localScale = new Vector2(1, 1);
            }
            if (!useBornPos)
            {
                if (ifFirstShoot == 0)
                {
                    BornPos = FindNearestEnemy().transform.localPosition;
                }
                else
                {
                    int index = Random.Range(0, All_E_GameObject.Count);
                    BornPos = All_E_GameObject[index].transform.localPosition;
                }
            }
            ZiDan_Animation.transform.localPosition = BornPos;
        }
    }
    /// <summary>
    /// "Nearest" means the smallest local x, i.e. the enemy closest to the player's left side; the
    /// y distance is ignored. Starting at 1500 means enemies at x 1500 or beyond are never chosen.
    /// On a tie, the earlier list entry wins because the comparison is strict. Returns null when
    /// there is no candidate.
    /// </summary>
    public GameObject FindNearestEnemy()
    {
        //找到最近的敌人
        GameObject tTarget = null;
        float minDistanceX = 1500;
        if (All_E_GameObject.Count > 0)
        {
            foreach (var i in All_E_GameObject)
            {
                if (i.transform.localPosition.x < minDistanceX)
                {
                    minDistanceX = i.transform.localPosition.x;
                    tTarget = i;
                }
            }
        }
        return tTarget;
    }
    /// <summary>
    /// Same smallest-x search, skipping bosses (EnemyType 2). Every entry must carry Health with
    /// its enemy data set, which MakeEnemy provides.
    /// </summary>
    public GameObject FindNearestEnemy_withoutBOSS()
    {
        //找到最近的敌人
        GameObject tTarget = null;
        float minDistanceX = 1500;
        foreach (var i in All_E_GameObject)
        {
            if (i.GetComponent<Health>().tE_C.EnemyType != 2)
            {
                if (i.transform.localPosition.x < minDistanceX)
                {
                    minDistanceX = i.transform.localPosition.x;
                    tTarget = i;
                }
            }
        }
        return tTarget;
    }
    /// <summary>
    /// Same smallest-x search, limited to enemies whose Poison value is 0 or below.
    /// </summary>
    public GameObject FindNearestEnemy_withoutPoison()
    {
        //找到最近的敌人
        GameObject tTarget = null;
        float minDistanceX = 1500;
        foreach (var i in All_E_GameObject)
        {
            if (i.GetComponent<Health>().tE_C.Poison <= 0)
            {
                if (i.transform.localPosition.x < minDistanceX)
                {
                    minDistanceX = i.transform.localPosition.x;
                    tTarget = i;
                }
            }
        }
        return tTarget;
    }

    /// <summary>
    /// Drops the image from y 628 down to y 0 at x 135 over 2 seconds, then hands it this class and
    /// the level tLv.
    /// </summary>
    public void MakeZiDan_MoZuMan_0(int tLv) //for 初代魔U重创
    {
        Image ZiDan_Animation = Instantiate(pf_image_MuZuMan_0);
        ZiDan_Animation.transform.SetParent(image_ZiDan_BG.transform);
        ZiDan_Animation.transform.SetAsLastSibling();
        RectTransform ZiDan_Animation_Change = ZiDan_Animation.GetComponent<RectTransform>();
        ZiDan_Animation_Change.localScale = new Vector2(1, 1);
        ZiDan_Animation_Change.localPosition = new Vector2(135, 628);
        ZiDan_Animation_Change.DOLocalMove(new Vector2(135, 0), 2);
        ZiDan_Animation.GetComponent<OtherManDo_0>().tShow = this;
        ZiDan_Animation.GetComponent<OtherManDo_0>().tLv = tLv;
    }

    /// <summary>
    /// Quake spell: the red overlay fades in briefly, both backgrounds shake for 2 seconds and snap
    /// back to zero rotation, and every enemy present at that moment is stunned for 3 seconds and
    /// takes five hits. The overlay then fades out and both images are hidden. Enemies spawned
    /// later are unaffected.
    /// </summary>
    public void Spell_Anim_DiZhen() //for Spell_1
    {
        image_DiZhen_red.gameObject.SetActive(true);
        image_DiZhen_other.gameObject.SetActive(true);
        // This callback fires after 0.15 seconds. The overlay then dims to 0.4 over 0.5 seconds
        // and clears over 1.3 seconds, about 1.95 seconds in all.
        image_DiZhen_red.DOFade(0.1f, 0.15f).OnComplete(() =>
            {
                //玩家震动
                images_BG[0].transform.DOShakeRotation(2f, 3f, 10, 90);
                // The shake is followed by an explicit reset to zero, because a shake can end
                // slightly off its starting rotation.
                images_BG[1].transform.DOShakeRotation(2f, 3f, 10, 90).OnComplete(() =>
                {
                    images_BG[0].transform.DOLocalRotate(new Vector3(0, 0, 0), 0.1f, RotateMode.Fast);
                    images_BG[1].transform.DOLocalRotate(new Vector3(0, 0, 0), 0.1f, RotateMode.Fast);
                });

                // Each enemy takes 5 hits of 1 to 10 damage (Random.Range excludes 11) at 0, 0.5,
                // 1, 1.5 and 2 seconds, all tagged with source 99. That is at most 50 damage per
                // enemy.
                for (int i = 0; i < All_E_GameObject.Count; i++)
                {
                    Health tHealth = All_E_GameObject[i].GetComponent<Health>();
                    if (tHealth != null)
                    {
                        tHealth.add_Stun(3);
                        for (int j = 0; j < 5; j++)
                        {
                            Timer.Wait(j * 0.5f, () =>
                          {
                              // Unity's == on a destroyed component reports null, so enemies that
                              // die between hits are skipped.
                              if (tHealth != null)
                              {
                                  int Dam = Random.Range(1, 11);
                                  tHealth.TakeDamage(Dam, 99, 1);
                              }
                          });
                        }
                    }
                }
                image_DiZhen_red.DOFade(0.4f, 0.5f).OnComplete(() =>
                {
                    image_DiZhen_red.DOFade(0f, 1.3f).OnComplete(() =>
                   {
                       image_DiZhen_other.gameObject.SetActive(false);
                       image_DiZhen_red.gameObject.SetActive(false);
                   });
                });
            });
    }

    /// <summary>
    /// Spawns a ZiDan_13-driven unit off the left edge at x -1070, 150 units above a random row y
    /// (-380 to 366). It receives a landing point at x -505 and an exit point at x 1100 on the same
    /// row.
    /// </summary>
    public void MakeZiDan_GunShi_One()
    {
        GameObject ZiDan_Animation = Instantiate(pf_ZiDan_Other_GunShi);
        ZiDan_Animation.transform.SetParent(image_ZiDan_BG.transform);
        ZiDan_Animation.transform.SetAsLastSibling();
        RectTransform ZiDan_Animation_Change = ZiDan_Animation.GetComponent<RectTransform>();
        ZiDan_Animation_Change.localScale = new Vector2(1, 1);
        int tY = Random.Range(-380, 367);
        ZiDan_Animation_Change.localPosition = new Vector2(-1070, tY + 150);
        ZiDan_Animation.GetComponent<ZiDan_13>().tShow = this;
        ZiDan_Animation.GetComponent<ZiDan_13>().JumpEndPos = new Vector2(-505, tY);
        ZiDan_Animation.GetComponent<ZiDan_13>().EndPos = new Vector2(1100, tY);
    }

    /// <summary>
    /// Drops the effect onto a random enemy's current position; nothing happens on an empty field.
    /// </summary>
    public void MakeZiDan_YiWu_32()
    {
        if (All_E_GameObject.Count > 0)
        {
            GameObject ZiDan_Animation = Instantiate(pf_ZiDan_Other_YiWu_32);
            ZiDan_Animation.transform.SetParent(image_ZiDan_BG.transform);
            ZiDan_Animation.transform.SetAsLastSibling();
            RectTransform ZiDan_Animation_Change = ZiDan_Animation.GetComponent<RectTransform>();
            ZiDan_Animation_Change.localScale = new Vector2(1, 1);
            int index = Random.Range(0, All_E_GameObject.Count);
            ZiDan_Animation_Change.localPosition = All_E_GameObject[index].transform.localPosition;
        }
    }

    /// <summary>
    /// Places the effect off the left edge at (-1070, 0) and hands it this class.
    /// </summary>
    public void MakeZiDan_YanWu()
    {
        GameObject ZiDan_Animation = Instantiate(pf_ZiDan_Other_YanWu);
        ZiDan_Animation.transform.SetParent(image_ZiDan_BG.transform);
        ZiDan_Animation.transform.SetAsLastSibling();
        ZiDan_Animation.transform.localScale = new Vector2(1, 1);
        ZiDan_Animation.transform.localPosition = new Vector2(-1070, 0);
        ZiDan_Animation.GetComponent<ZiDan_other_YanWu>().tShow = this;
    }

    /// <summary>
    /// Fills a seat's attack bar to 1 linearly over tCD seconds, runs the action, then empties the
    /// bar. The action runs before the reset, so if it restarts the cooldown, the bar is reset to 0
    /// straight after.
    /// </summary>
    public void show_Attack_cd(int where, float tCD, ActionHandle action)
    {
        sliders_Man_Attack[where].DOValue(1, tCD).SetEase(Ease.Linear).OnComplete(() =>
        {
            action();
            sliders_Man_Attack[where].value = 0;
        });
    }

    /// <summary>
    /// Uses the default HP-message position; the overload takes any position.
    /// </summary>
    public void show_cost_UHp(int how)
    {
        show_cost_UHp(how, Pos_cost_UHp);
    }
    /// <summary>
    /// Queues a "-how" label that floats 60 units up and disappears after 1 second. When messages
    /// arrive together, each one waits 0.25 seconds per message still pending. For example, three
    /// calls in one frame spawn at 0, 0.25 and 0.5 seconds.
    /// </summary>
    public void show_cost_UHp(int how, Vector2 Pos)
    {
        // The counter goes up before the delay is computed, so the first pending message gets a
        // delay of 0.
        howNews_inHp++;
        Timer.Wait(0.25f * (howNews_inHp - 1), () =>
        {
            Text costHp = Instantiate<Text>(pf_text_costUHp);
            costHp.transform.SetParent(image_Damage_BG.transform);
            costHp.transform.SetAsLastSibling();
            costHp.text = "-" + how;
            costHp.transform.localScale = new Vector2(1, 1);
            costHp.transform.localPosition = Pos;
            costHp.transform.DOLocalMoveY(Pos.y + 60, 1).SetEase(Ease.OutQuad).OnComplete(() => { Destroy(costHp.gameObject); });
            // The decrement happens when the label appears, not when it disappears, so the queue
            // only spaces out the appearances.
            howNews_inHp--;
        });
    }
    /// <summary>
    /// Heal version of the HP message: "+how" rises from the fixed start to the fixed end point, in
    /// the same shared queue as the cost messages.
    /// </summary>
    public void show_heal_UHp(int how)
    {
        howNews_inHp++;
        Timer.Wait(0.25f * (howNews_inHp - 1), () =>
        {
            Text healHp = Instantiate<Text>(pf_text_healUHp);
            healHp.transform.SetParent(image_Damage_BG.transform);
            healHp.transform.SetAsLastSibling();
            healHp.text = "+" + how;
            healHp.transform.localScale = new Vector2(1, 1);
            healHp.transform.localPosition = Pos_cost_UHp;
            healHp.transform.DOLocalMove(Pos_cost_UHp_End, 1).SetEase(Ease.OutQuad).OnComplete(() => { Destroy(healHp.gameObject); });
            howNews_inHp--;
        });
    }

    /// <summary>
    /// Per-seat floating message; it uses the same staggering as the HP messages, but with a
    /// separate counter for each seat. inWho must be 0 to 4.
    /// </summary>
    public void show_News_InHero(string tNews, int inWho)
    {
        howNews_inWho[inWho]++;
        Timer.Wait(0.25f * (howNews_inWho[inWho] - 1), () =>
        {
            TextMeshProUGUI news = Instantiate<TextMeshProUGUI>(pf_TMP_News_InHero);
            news.transform.SetParent(image_Damage_BG.transform);
            news.transform.SetAsLastSibling();
            news.text = tNews;
            news.transform.localScale = new Vector2(1, 1);
            news.transform.localPosition = U_Position[inWho];
            news.transform.DOLocalMove(new Vector2(U_Position[inWho].x, U_Position[inWho].y + 60), 1).SetEase(Ease.OutQuad).OnComplete(() => { Destroy(news.gameObject); });
            howNews_inWho[inWho]--;
        });
    }

    /// <summary>
    /// The maximum is set before the value, because Slider clamps its value to the current range,
    /// and a gain beyond the old maximum would otherwise be cut off.
    /// </summary>
    public void set_Exp()
    {
        slider_Exp.maxValue = C_Fight_LvUpData.Exp_LvUpNeed;
        show_Exp();
    }
    public void show_Exp()
    {
        slider_Exp.value = C_Fight_LvUpData.Exp;
        // Non-breaking spaces keep "Exp / Need" on one line.
        text_Exp.text = C_Fight_LvUpData.Exp + "\u00A0/\u00A0" + C_Fight_LvUpData.Exp_LvUpNeed;
    }
    public void show_Lv()
    {
        TMP_Lv.text = tFight.tLanguage.tWord_excel_Fight(0) + "\u00A0" + C_Fight_LvUpData.Lv;
    }

    /// <summary>
    /// Shows a seat's role portrait and level. The U_Man value for that seat is used directly as
    /// the sprite index.
    /// </summary>
    public void show_Man(int where)
    {
        images_Man[where].sprite = man_Sprite[C_Fight_LvUpData.U_Man[where]];
        images_Man[where].gameObject.SetActive(true);
        show_Man_Lv(where);
    }
    public void show_Man_Lv(int where)
    {
        texts_Man_Lv[where].text = "Lv" + C_Fight_LvUpData.U_Man_Lv[where];
    }
    /// <summary>
    /// The maximum is set before the value, for the same clamping reason as in set_Exp.
    /// </summary>
    public void set_Hp_U()
    {
        slider_Hp_U.maxValue = tData.HpMax_U;
        show_Hp_U();
    }
    public void show_Hp_U()
    {
        slider_Hp_U.value = tData.Hp_U;
        text_Hp_U.text = tData.Hp_U.ToString();
    }

    public void show_FightTime()
    {
        text_FightTime.text = ConvertSecondsToTime(tData.FightTime);
    }

    /// <summary>
    /// Whole minutes and seconds, each padded to two digits. For example, 125 gives "02:05".
    /// Minutes do not roll over into hours, so 3600 gives "60:00".
    /// </summary>
    string ConvertSecondsToTime(int totalSeconds)
    {
        int minutes = totalSeconds / 60; // 获取分钟数
        int seconds = totalSeconds % 60; // 获取剩余的秒数

        // 格式化为 "分钟:秒数"，两位数格式化，确保秒数总是两位数
        return string.Format("{0:D2}:{1:D2}", minutes, seconds);
    }
    /// <summary>
    /// Sprites for the two special rows of the statistics panel: source 99 (enemy side) and source
    /// 98 (poison).
    /// </summary>
    public Sprite otherTongJi_Sprite;
    public Sprite poisonTongJi_Sprite;
    public AudioSource audioSource;
    /// <summary>
    /// Pauses the game, has the fight rebuild its statistics, then fills one row per entry after
    /// hiding all seven. tFight.all_TongJi must not have more entries than the seven rows.
    /// </summary>
    public void click_show_TongJi()
    {
        Pause();
        tFight.set_TongJi();
        image_TongJi_BG.gameObject.SetActive(true);
        for (int i = 0; i < images_TongJi_Man.Length; i++)
        {
            images_TongJi_Man[i].gameObject.SetActive(false);
        }
        for (int i = 0; i < tFight.all_TongJi.Count; i++)
        {
            images_TongJi_Man[i].gameObject.SetActive(true);
            if (tFight.all_TongJi[i].ZiDan == 99)
            {
                images_TongJi_Man[i].sprite = otherTongJi_Sprite;
            }
            else if (tFight.all_TongJi[i].ZiDan == 98)
            {
                images_TongJi_Man[i].sprite = poisonTongJi_Sprite;
            }
            else
            {
                images_TongJi_Man[i].sprite = man_Sprite[tFight.all_TongJi[i].ZiDan];
            }
            texts_TongJi_Name[i].text = ZiDan_Name(tFight.all_TongJi[i].ZiDan);
            // Bili is a share from 0 to 1. For example, 0.256 is shown as "25.60%" and also
            // becomes the slider value, so the slider range is expected to be 0 to 1.
            texts_TongJi_BiLi[i].text = (tFight.all_TongJi[i].Bili * 100).ToString("F2") + "%";
            texts_TongJi_Dam[i].text = tFight.all_TongJi[i].Dam.ToString();
            sliders_TongJi[i].value = (float)tFight.all_TongJi[i].Bili;
        }
    }
    /// <summary>
    /// Hides the statistics panel. It only unpauses when the fight hasn't ended and neither the
    /// learning panel nor the YiWu panel is open, so closing this panel doesn't resume the game
    /// underneath another modal.
    /// </summary>
    public void clickClose_TongJi()
    {
        image_TongJi_BG.gameObject.SetActive(false);
        if (C_Fight_LvUpData.ifFightEnd == false && tFight.tFightLearn.isShowingLearn == false && tFight.tFightYiWu.isShowingYiWu == false)
        {
            Resume();
        }
    }

    /// <summary>
    /// Shows the result panel and sets the game speed back to 1. A win may unlock the next
    /// difficulty and starts the endless star shower. A loss shows the tip, and shows the rewards
    /// label only if the fight lasted at least 120 seconds.
    /// </summary>
    public void show_FightEnd(bool ifWin)
    {
        tData.GameSpeed = 1;
        image_FightEnd_bg.gameObject.SetActive(true);
        if (ifWin)
        {
            TMP_FightEnd_loseTip.gameObject.SetActive(false);
            // Progress only increases when the difficulty just cleared is the highest one
            // unlocked; replaying an easier difficulty unlocks nothing.
            if (C_Fight_LvUpData.whichNanDu_choose == Singleton<C_SaveData>.Instance.NanDu_Already)
            {
                // The demo build stops unlocking at 4; the full build stops at 18. Only full-build
                // unlocks increase achievement counters 9 to 11.
                if (C_Fight_LvUpData.isDemo)
                {
                    if (Singleton<C_SaveData>.Instance.NanDu_Already < 4)
                    {
                        Singleton<C_SaveData>.Instance.NanDu_Already++;
                    }
                }
                else
                {
                    if (Singleton<C_SaveData>.Instance.NanDu_Already < 18)
                    {
                        Singleton<C_SaveData>.Instance.NanDu_Already++;
                        for (int i = 9; i < 12; i++)
                        {
                            tFight.change_Achievement_Stat(i, 1);
                        }
                    }
                }
            }
            text_FightEnd_Title.text = tFight.tLanguage.tWord_excel_Fight(1); //获胜
            TMP_FightEnd_HuoDe.gameObject.SetActive(true);

            FightEnd_MakeAllStar();
        }
        else
        {
            TMP_FightEnd_loseTip.gameObject.SetActive(true);
            text_FightEnd_Title.text = tFight.tLanguage.tWord_excel_Fight(2); //失败
            if (tData.FightTime >= 120)
            {
                TMP_FightEnd_HuoDe.gameObject.SetActive(true);
            }
            else
            {
                TMP_FightEnd_HuoDe.gameObject.SetActive(false);
            }

        }
    }
    /// <summary>
    /// Hides all three stars, then lights the first `how` of them; `how` must be 0 to 3.
    /// </summary>
    private void show_FightEnd_LightStar(int how)
    {
        for (int i = 0; i < 3; i++)
        {
            images_FightEnd_LightStar[i].gameObject.SetActive(false);
        }
        for (int i = 0; i < how; i++)
        {
            images_FightEnd_LightStar[i].gameObject.SetActive(true);
        }
    }
    public void show_FightEnd_rewardMoZu(List<BaseMoZu> reward_MoZu)
    {
        for (int i = 0; i < reward_MoZu.Count; i++)
        {
            show_One_rewardMoZu(reward_MoZu[i], i);
        }
    }
    /// <summary>
    /// Builds one reward button with its localized name and its star display. A level other than 1
    /// lights stars 0 through Lv, so Lv 2 lights three stars; level 1 lights only stars 3 and 4.
    /// The buttons are laid out six per row.
    /// </summary>
    private void show_One_rewardMoZu(BaseMoZu tMoZu, int where)
    {
        Button MZ_Reward = Instantiate(pf_Btn_MoZu_FightEnd_Reward);
        MZ_Reward.transform.SetParent(image_FightEnd_bg.transform);
        MZ_Reward.transform.SetAsLastSibling();
        MZ_Reward.GetComponent<SelfUI_MoZu>().text_Name.text = tFight.tLanguage.tWord_excel_MoZu_Name(tMoZu.Id);
        if (tMoZu.Lv != 1)
        {
            for (int i = 0; i < tMoZu.Lv + 1; i++)
            {
                MZ_Reward.GetComponent<SelfUI_MoZu>().images_Star[i].gameObject.SetActive(true);
            }
        }
        else
        {
            MZ_Reward.GetComponent<SelfUI_MoZu>().images_Star[3].gameObject.SetActive(true);
            MZ_Reward.GetComponent<SelfUI_MoZu>().images_Star[4].gameObject.SetActive(true);
        }
        MZ_Reward.transform.localScale = new Vector2(1, 1);
        // Column is where % 6 and row is where / 6. For example, where 7 is column 1, row 1, which
        // gives (-330, 2).
        int tX = -530 + (((where % 6)) * 200);
        int tY = 108 - ((where / 6)) * 106;

        MZ_Reward.transform.localPosition = new Vector2(tX, tY);
    }
    /// <summary>
    /// Hides all six reward slots, then fills them in list order. The two lists are parallel, the
    /// who list sets the count, and neither may be longer than six.
    /// </summary>
    public void show_FightEnd_reward_Exp(List<int> reward_Exp_Who, List<int> reward_Exp_How)
    {
        for (int i = 0; i < images_FightEnd_Reward_Exp.Length; i++)
        {
            images_FightEnd_Reward_Exp[i].gameObject.SetActive(false);
        }
        for (int i = 0; i < reward_Exp_Who.Count; i++)
        {
            show_FightEnd_reward_Exp_One(i, reward_Exp_Who[i], reward_Exp_How[i]);
        }
    }
    private void show_FightEnd_reward_Exp_One(int where, int reward_Exp_Who, int reward_Exp_How)
    {
        images_FightEnd_Reward_Exp[where].gameObject.SetActive(true);
        images_FightEnd_Reward_Exp_Man[where].sprite = man_Sprite[reward_Exp_Who];
        texts_FightEnd_Reward_Exp[where].text = tFight.tLanguage.tWord_excel_Menu(56) + "+" + reward_Exp_How;
    }

    /// <summary>
    /// Spawns a handful of stars, then reschedules itself every 0.07 seconds. It has no exit
    /// condition of its own; the shower continues until the scene is left.
    /// </summary>
    private void FightEnd_MakeAllStar()
    {
        for (int i = 0; i < Random.Range(3, 8); i++)
        {
            FightEnd_MakeOneStar();
        }
        Timer.Wait(0.07f, () =>
        {
            FightEnd_MakeAllStar();
        });
    }
    /// <summary>
    /// One star: its size is 0.6 to 1.0 and it starts below the panel at x -200 to 200. It spins
    /// continuously and makes one arcing jump outward on its own side, then destroys itself.
    /// </summary>
    private void FightEnd_MakeOneStar()
    {
        Image star = Instantiate(pf_image_FightEndStar);
        star.transform.SetParent(image_FightEndStar_bg.transform);
        star.transform.SetAsLastSibling();
        RectTransform star_Change = star.GetComponent<RectTransform>();
        // Random.Range(60, 101) returns 60 to 100, which is scaled to a size between 0.6 and 1.0.
        float tDaXiao = Random.Range(60, 101) * 0.01f;
        star_Change.localScale = new Vector2(tDaXiao, tDaXiao);
        int whereX = Random.Range(-200, 201);
        star_Change.localPosition = new Vector2(whereX, -570);

        float time_rotate = 0.3f;
        // 使用DOLocalRotate让RectTransform旋转 
        star_Change.DOLocalRotate(
            new Vector3(0, 0, 360), time_rotate,
            RotateMode.LocalAxisAdd
        ).SetEase(Ease.Linear).SetLink(star.gameObject).SetLoops(-1);

        // Stars starting left of centre jump left and the rest jump right; a star at x 0 counts as
        // right.
        int now_direction = (whereX < 0) ? (-1) : (1);

        int tX = Random.Range(0, 1201) * now_direction;
        int tY = Random.Range(-271, 516);
        // The jump height is 80 to 669. The integer Random.Range(1, 3) makes the duration exactly
        // 1 or 2 seconds.
        Vector2 tEndPos_Jump = new Vector2(tX, tY);
        // 直接跳跃到目标位置
        star_Change.DOLocalJump(
        tEndPos_Jump,
        Random.Range(80, 670), // 跳的高度
        1, // 跳的次数
        Random.Range(1, 3) // 持续时间
        ).SetEase(Ease.Linear)
        .OnComplete(() =>
        {
            Destroy(star.gameObject);
        });
    }
    /// <summary>
    /// Leaves the fight: Resume restores the Timer, then the time scale is forced to 1 regardless
    /// of the chosen speed. All tweens are killed so their callbacks can't reach objects that the
    /// scene load destroys, and the scene marker is reset to 0 before the menu loads.
    /// </summary>
    public void click_FightEnd_OK()
    {
        Resume();
        Time.timeScale = 1;
        DOTween.KillAll();
        C_Fight_LvUpData.inWhichScene = 0;
        SceneManager.LoadScene("MenuScene");
    }

    /// <summary>
    /// The boss title slides in to y 310 over 2 seconds, holds for 1 second, then rises out to y
    /// 630 over 1.2 seconds and is hidden.
    /// </summary>
    public void show_FinalBoss_title()
    {
        text_FinalBoss_title.gameObject.SetActive(true);
        text_FinalBoss_title.transform.DOLocalMoveY(310, 2).SetEase(Ease.OutCirc).OnComplete(() =>
            {
                Timer.Wait(1, () =>
                {
                    text_FinalBoss_title.transform.DOLocalMoveY(630, 1.2f).SetEase(Ease.Linear).OnComplete(() =>
                    {
                        text_FinalBoss_title.gameObject.SetActive(false);
                    });
                });
            });
    }

    /// <summary>
    /// Position of a random live enemy, or (0, 0) when there are none. Callers can't tell the empty
    /// case apart from an enemy standing at the origin.
    /// </summary>
    public Vector2 randomEnemy_Pos()
    {
        if (All_E_GameObject.Count > 0)
        {
            int index = Random.Range(0, All_E_GameObject.Count);
            return All_E_GameObject[index].transform.localPosition;
        }
        else
        {
            return new Vector2(0, 0);
        }
    }

    /// <summary>
    /// Integer division groups difficulties in tens for the map name, and the shown number is
    /// 1-based. For example, difficulty 12 uses map word 1 and shows ".13".
    /// </summary>
    public void show_MapTitle()
    {
        int indexType = C_Fight_LvUpData.whichNanDu_choose / 10;
        text_MapTitle.text = tFight.tLanguage.tWord_excel_Map(indexType) + "." + (C_Fight_LvUpData.whichNanDu_choose + 1);
    }

    /// <summary>
    /// Both clocks have to stop together: Time.timeScale freezes tweens and physics, while Timer's
    /// delayed callbacks are held separately.
    /// </summary>
    public void Pause()
    {
        Timer.Pause();
        Time.timeScale = 0;
    }
    /// <summary>
    /// Restores the player's chosen speed rather than 1, so resuming keeps any 1.5x or 2x setting.
    /// </summary>
    public void Resume()
    {
        Timer.Resume();
        Time.timeScale = tData.GameSpeed;
    }

    /// <summary>
    /// Cycles the speed 1 → 1.5 → 2 → 1 and applies it at once. These exact float comparisons only
    /// match the values assigned in this cycle; any other value is left as it is and reapplied.
    /// </summary>
    public void click_GameSpeed()
    {
        if (tData.GameSpeed == 1)
        {
            tData.GameSpeed = 1.5f;
        }
        else if (tData.GameSpeed == 1.5f)
        {
            tData.GameSpeed = 2;
        }
        else if (tData.GameSpeed == 2)
        {
            tData.GameSpeed = 1;
        }
        text_GameSpeed.text = "x" + tData.GameSpeed;

        Time.timeScale = tData.GameSpeed;
    }

    /// <summary>
    /// Same exit path as the result panel's OK button.
    /// </summary>
    public void click_ToMenu()
    {
        click_FightEnd_OK();
    }

    /// <summary>
    /// Display name of a damage source for the statistics rows: 99 and 98 map to fixed fight texts,
    /// and any other value is treated as a role index.
    /// </summary>
    public string ZiDan_Name(int whichZiDan)
    {
        if (whichZiDan == 99)
        {
            return tFight.tLanguage.tWord_excel_Fight(15); //敌方队伍
        }
        else if (whichZiDan == 98)
        {
            return tFight.tLanguage.tWord_excel_Fight(22); //中毒
        }
        else
        {
            return tFight.tLanguage.tWord_excel_JueSe(whichZiDan);
        }
    }

    /// <summary>
    /// Slides the transition cover away. Afterwards, the fight starts directly if the tutorial has
    /// been seen; otherwise the game is paused, the pause button is hidden so it can't resume
    /// mid-tutorial, and page 0 is shown. The cover is deactivated in both cases.
    /// </summary>
    public void ZhuanChang_Animation()
    {
        image_ZhuanChang.transform.DOLocalMoveX(2130, 0.5f).OnComplete(() =>
        {
            if (Singleton<C_SaveData>.Instance.if_Watch_Toturial == true)
            {
                tFight.FightStart();
            }
            else
            {
                btn_Pause.gameObject.SetActive(false);//暂停和开始按键
                Pause();
                show_Toturial(0);
            }
            image_ZhuanChang.gameObject.SetActive(false);
        });
    }

    /// <summary>
    /// Slides the cover back over the screen, then resets the scene marker and loads the menu once
    /// it covers the view.
    /// </summary>
    private void ToMenu_ZhuanChang_Animation()
    {
        image_ZhuanChang.gameObject.SetActive(true);
        image_ZhuanChang.transform.DOLocalMoveX(0f, 0.5f).OnComplete(() =>
        {
            C_Fight_LvUpData.inWhichScene = 0;
            SceneManager.LoadScene("MenuScene");
        });
    }

    /// <summary>
    /// Opens the quit panel and hides the settings panel. It does not pause by itself, while
    /// closing the quit panel does resume.
    /// </summary>
    public void click_Open_Quit()
    {
        image_Quit_BG.gameObject.SetActive(true);
        tFight.tSetting.image_Setting_bg.gameObject.SetActive(false);

    }
    /// <summary>
    /// Closing always resumes, whatever state the game was in before the panel opened.
    /// </summary>
    public void clickClose_Open_Quit()
    {
        image_Quit_BG.gameObject.SetActive(false);
        Resume();
    }

    public void click_Quit()
    {
        Application.Quit();
    }

    /// <summary>
    /// Centred message on the damage canvas at (0, 78). Its lifetime grows with the text length:
    /// 0.5 seconds plus 0.1 per character, so 20 characters last 2.5 seconds.
    /// </summary>
    public void show_News(string tNews)
    {
        Image tNewsPre = Instantiate(pf_image_News);
        tNewsPre.transform.SetParent(tCanvas_Damage.transform);
        tNewsPre.transform.SetAsLastSibling();
        tNewsPre.GetComponent<SelfUI_News>().text_News.text = tNews;
        RectTransform tNews_Change = tNewsPre.GetComponent<RectTransform>();
        tNews_Change.localPosition = new Vector2(0, 78);
        tNews_Change.localScale = new Vector2(1, 1);
        float howTime = 0.5f + tNews.Length * 0.1f;
        Destroy(tNewsPre.gameObject, howTime);
    }

    /// <summary>
    /// Reuses one tooltip panel for spells and relics; `where` selects the anchor (0 for spells, 1
    /// for relics) and must be 0 or 1.
    /// </summary>
    public void show_Spell_YiWu_Info(string tInfo, int where) // 0 是Spell，1是YiWu
    {
        image_Spell_YiWu_Info.gameObject.SetActive(true);
        text_Spell_YiWu_Info.text = tInfo;
        image_Spell_YiWu_Info.transform.localPosition = Position_Spell_YiWu_Info[where];
    }
    public void closeShow_Spell_YiWu_Info()
    {
        image_Spell_YiWu_Info.gameObject.SetActive(false);
    }
    /// <summary>
    /// Four lines: the spell name, then "label:value" for the MP cost and the cooldown, then the
    /// description, which sits 20 entries after the name in the same spell table.
    /// </summary>
    public void show_Spell_YiWu_Info_Spell(BaseSpell tSpell)
    {
        string tInfo = tFight.tLanguage.tWord_excel_Spell(tSpell.Id) + "\n"
        + tFight.tLanguage.tWord_excel_Fight(11) + ":" + tSpell.CostMp + "\n"
        + tFight.tLanguage.tWord_excel_Fight(12) + ":" + tSpell.CD + "\n"
        + tFight.tLanguage.tWord_excel_Spell(tSpell.Id + 20);
        show_Spell_YiWu_Info(tInfo, 0);
    }
    public void show_Spell_YiWu_Info_YiWu(BaseYiWu tYiWu)
    {
        // The relic description is passed through string.Format with "\n" as argument {0}, so a
        // localized text can place line breaks by writing {0}.
        string tInfo = tFight.tLanguage.tWord_excel_YiWu_Name(tYiWu.Id) + "\n"
        + string.Format(tFight.tLanguage.tWord_excel_YiWu_Info(tYiWu.Id), "\n");
        show_Spell_YiWu_Info(tInfo, 1);
    }

    /// <summary>
    /// Hover handlers for the spell and relic slots; the slot index must be valid for tData.U_Spell
    /// or tData.U_YiWu.
    /// </summary>
    public void PointerEnter_show_Spell_YiWu_Info_Spell(int which)
    {
        show_Spell_YiWu_Info_Spell(tData.U_Spell[which]);
    }
    public void PointerEnter_show_Spell_YiWu_Info_YiWu(int which)
    {
        show_Spell_YiWu_Info_YiWu(tData.U_YiWu[which]);
    }
    public void PointerOut_show_Spell_YiWu_Info()
    {
        closeShow_Spell_YiWu_Info();
    }

    /// <summary>
    /// Re-reveals the incoming-enemy icons from whereStart onward: each one is hidden first, then
    /// pops in and jumps from its start point to its end point while shrinking from 2x to 1x over 2
    /// seconds. The delay is 0.25 seconds times the absolute index, so starting at 3 shows the
    /// first icon after 0.75 seconds. Null entries stay hidden.
    /// </summary>
    public void show_ToFight_Enemy_icon(int whereStart)
    {
        for (int i = whereStart; i < tData.tToFight_Enemy.Length; i++)
        {
            images_ToFight_Enemy_icon[i].gameObject.SetActive(false);
        }
        for (int i = whereStart; i < tData.tToFight_Enemy.Length; i++)
        {
            int i_index = i;
            // i_index copies the loop value so each delayed callback reveals its own slot.
            Timer.Wait(i_index * 0.25f, () =>
             {
                 if (tData.tToFight_Enemy[i_index] != null)
                 {
                     show_ToFight_Enemy_icon_two(i_index, tData.tToFight_Enemy[i_index]);
                     images_ToFight_Enemy_icon[i_index].gameObject.SetActive(true);
                     images_ToFight_Enemy_icon[i_index].transform.localPosition = E_icon_position_start[i_index];
                     images_ToFight_Enemy_icon[i_index].transform.localScale = new Vector2(2, 2);
                     images_ToFight_Enemy_icon[i_index].transform.DOLocalJump(E_icon_position_end[i_index], 35, 3, 2f);
                     images_ToFight_Enemy_icon[i_index].transform.DOScale(new Vector2(1, 1), 2);
                 }
             });
        }

    }

    /// <summary>
    /// Picks the icon sprite from the pool for the enemy's type; any other type keeps the sprite
    /// already on the image.
    /// </summary>
    private void show_ToFight_Enemy_icon_two(int tWeiZhi, BaseEnemy tE)
    {
        switch (tE.EnemyType)
        {
            case 0:
                images_ToFight_Enemy_icon[tWeiZhi].sprite = Enemy_Sprite_Normal[tE.Id];
                break;
            case 1:
                images_ToFight_Enemy_icon[tWeiZhi].sprite = Enemy_Sprite_JY[tE.Id];
                break;
            case 2:
                images_ToFight_Enemy_icon[tWeiZhi].sprite = Enemy_Sprite_BOSS[tE.Id];
                break;
        }
    }

    /// <summary>
    /// Enemy tooltip: an elite or boss label line when it applies, then the description and one
    /// line per skill. Language 0 uses the Chinese texts and 1 the English ones; any other language
    /// setting shows only the label line.
    /// </summary>
    public void show_E_Info(BaseEnemy tE, int whichE)
    {
        image_E_info.transform.localPosition = E_Info_position[whichE];
        image_E_info.gameObject.SetActive(true);
        string tInfo = "";
        if (tE.EnemyType == 1)
        {
            tInfo += tFight.tLanguage.tWord_excel_Menu(43) + "\n";//精英
        }
        if (tE.EnemyType == 2)
        {
            tInfo += tFight.tLanguage.tWord_excel_Menu(44) + "\n";//boss的一侧
        }
        if (Singleton<C_SaveData>.Instance.tLanguage == 0)
        {
            tInfo += tE.Info_CN + "\n";
            for (int i = 0; i < tE.tESkills.Count; i++)
            {
                tInfo += tE.tESkills[i].Info_CN + "\n";
            }
        }
        else if (Singleton<C_SaveData>.Instance.tLanguage == 1)
        {
            tInfo += tE.Info_EN + "\n";
            for (int i = 0; i < tE.tESkills.Count; i++)
            {
                tInfo += tE.tESkills[i].Info_EN + "\n";
            }
        }

        text_E_Info.text = tInfo;
    }
    private void closeshow_E_Info()
    {
        image_E_info.gameObject.SetActive(false);
    }
    /// <summary>
    /// Hover handlers for the incoming-enemy icons; the index selects both the enemy and the
    /// tooltip anchor.
    /// </summary>
    public void PointEnter_show_E_Info(int whichE)
    {
        show_E_Info(tData.tToFight_Enemy[whichE], whichE);
    }
    public void PointExit_show_E_Info()
    {
        closeshow_E_Info();
    }
    /// <summary>
    /// Hero tooltip for a seat. The header shows the role name and its damage as a percentage, 100
    /// + DamChange * 100 with up to two decimals, so DamChange 0.255 shows "125.5%". The
    /// description follows, then that seat's learned upgrades, each listed once with a count.
    /// </summary>
    public void show_Hero_Info(int which)
    {
        image_Hero_Info.gameObject.SetActive(true);
        string tInfo = "";
        int whichMan = C_Fight_LvUpData.U_Man[which];

        tInfo = tInfo + tFight.tLanguage.tWord_excel_JueSe(whichMan) + "\u00A0\u00A0\u00A0\u00A0\u00A0\u00A0" +
        tFight.tLanguage.tWord_excel_Menu(8) + "\u00A0\u00A0" + (100 + C_Fight_LvUpData.DamChange[whichMan] * 100).ToString("0.##") + "%";
        // The role description sits 30 entries after the role name in the same table.
        tInfo = tInfo + "\n" + tFight.tLanguage.tWord_excel_JueSe(whichMan + 30);
        tInfo += "\n" + "\n";

        // Any seat outside 0 to 4 keeps this empty list, so no upgrades are listed.
        List<BaseLearn> tLearns = new List<BaseLearn>();
        switch (which)
        {
            case 0:
                tLearns = tData.hero_Learn_One;
                break;
            case 1:
                tLearns = tData.hero_Learn_Two;
                break;
            case 2:
                tLearns = tData.hero_Learn_Three;
                break;
            case 3:
                tLearns = tData.hero_Learn_Four;
                break;
            case 4:
                tLearns = tData.hero_Learn_Five;
                break;

        }

        // Entries with whichLearn -1 are skipped. Each other Excel_ID is printed only at its first
        // occurrence, using text key Excel_ID - 60. For example, IDs 61, 62, 61 print "·(text 1)
        // x2" and then "·(text 2)".
        for (int i = 0; i < tLearns.Count; i++)
        {
            if (tLearns[i].whichLearn != -1)
            {
                if (!haveTheSameBefore_tLearns(tLearns, i, tLearns[i].Excel_ID))
                {
                    tInfo = tInfo + "·" + tFight.tLanguage.tWord_excel_Learn_Info(tLearns[i].Excel_ID - 60);
                    //求出相同数量
                    int howSame = howTheSame_tLearns(tLearns, i, tLearns[i].Excel_ID);
                    if (howSame <= 1)
                    {
                        tInfo = tInfo + "\n";
                    }
                    else
                    {
                        tInfo = tInfo + "\u00A0\u00A0\u00A0\u00A0x" + howSame + "\n";
                    }
                }
            }
        }
        text_Hero_Info.text = tInfo;
    }
    public void close_show_Hero_Info()
    {
        image_Hero_Info.gameObject.SetActive(false);
    }
    /// <summary>
    /// Counts matches from `where` to the end. It is only called at the first occurrence of an ID,
    /// so the result is the total for that ID.
    /// </summary>
    private int howTheSame_tLearns(List<BaseLearn> tLearns, int where, int Excel_ID)
    {
        int howSame = 0;
        for (int i = where; i < tLearns.Count; i++)
        {
            if (tLearns[i].Excel_ID == Excel_ID)
            {
                howSame++;
            }
        }
        return howSame;
    }
    /// <summary>
    /// Scans backward from just before `where`, so it reports whether this ID has already been
    /// printed.
    /// </summary>
    private bool haveTheSameBefore_tLearns(List<BaseLearn> tLearns, int where, int Excel_ID)
    {
        for (int i = where - 1; i >= 0; i--)
        {
            if (tLearns[i].Excel_ID == Excel_ID)
            {
                return true;
            }
        }
        return false;
    }

    private void show_Toturial(int which)
    {
        images_Toturial[which].gameObject.SetActive(true);
    }
    /// <summary>
    /// The tutorial has three pages. OK on page 0 or 1 opens the next page. OK on page 2 marks the
    /// tutorial as seen, resumes, restores the pause button, starts the fight and saves, so the
    /// tutorial won't show again.
    /// </summary>
    public void click_Toturial_OK(int which)
    {
        images_Toturial[which].gameObject.SetActive(false);
        if (which < 2)
        {
            show_Toturial(which + 1);
        }
        else
        {
            Singleton<C_SaveData>.Instance.if_Watch_Toturial = true;
            Resume();
            btn_Pause.gameObject.SetActive(true);
            tFight.FightStart();
            tFight.tSaveLoad.SaveData();
        }
    }
    
    /// <summary>
    /// PlayOneShot lets repeated hit sounds overlap instead of restarting the source's own clip.
    /// </summary>
    public void play_SFX_BeHit()
    {
        audioSource.PlayOneShot(audioSource.clip);
    }
}
