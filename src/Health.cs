/*
 * Runs one enemy's life on a UI canvas. It walks the enemy to a stop point with a speed-based
 * tween, and once the enemy arrives, a 3-second attack loop hits the player at melee range or by
 * lobbing a projectile. Incoming hits go through TakeDamage, which applies crits and per-type
 * multipliers, spends shield charges, shows floating numbers and calls Die once health reaches 0.
 * Slows, speed-ups, stuns and knockback all kill the movement tween and rebuild it through
 * StartMovement, so a change takes effect mid-walk. Start sets the stop point and starts every
 * repeating Timer.Wait loop, and each loop stops itself once currentHealth is 0 or below.
 */
using System.Collections.Generic;
using DG.Tweening;
using TMPro;
using Unity.Collections;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class Health : MonoBehaviour
{
    /// <summary>
    /// Fight controller consulted for crit stats, item and module checks, kill statistics and
    /// player-side effects.
    /// </summary>
    public C_Fight tFight;
    /// <summary>
    /// Enemy definition supplying speed, attack, range, immunities and poison stacks; EnemyType 1
    /// and 2 are the only types that drive the health slider and text.
    /// </summary>
    public BaseEnemy tE_C;
    public int maxHealth = 500;
    public int currentHealth;
    /// <summary>
    /// Shield charges: while above 0, each hit removes one charge instead of health, whatever its
    /// size.
    /// </summary>
    public int HuDun_count;

    public Slider slider_Health;
    public TextMeshProUGUI TMP_Hp;

    public Image image_Body;
    public Image image_Damage_BG;
    [SerializeField] private float flashDuration = 0.2f;

    /// <summary>
    /// The walk toward EndPos; every speed, stun or knockback change kills it and StartMovement
    /// builds a new one.
    /// </summary>
    private Tweener moveTween;
    /// <summary>
    /// The running knockback; its OnComplete compares against this field so that only the latest
    /// push ends the knockback state.
    /// </summary>
    private Tweener pushTween;
    private float currentSpeed;
    /// <summary>
    /// Summed fractional speed change, applied as a multiplier of (1 + Spe_Change): -0.15 leaves
    /// 85% speed.
    /// </summary>
    private float Spe_Change;

    /// <summary>
    /// Flat bonus added to the base speed before Spe_Change multiplies it.
    /// </summary>
    private float ExSpeed;

    /// <summary>
    /// Extra damage taken per damage type, indexed by whichLeiXing; slot 0 adds to every type, and
    /// indices must stay within 0–9.
    /// </summary>
    private float[] BeDamUp = new float[10];

    public Vector2 BornPos;
    public Vector2 EndPos;
    /// <summary>
    /// Seconds of stun left, counted down in 0.1s steps by min_Stun.
    /// </summary>
    public float Stun;
    /// <summary>
    /// True while a knockback tween runs; StartMovement does nothing until it clears.
    /// </summary>
    public bool if_beiTui;
    /// <summary>
    /// Seconds of halved healing left, lowered by one each second by Loop_min_jianLiao_time.
    /// </summary>
    public int jianLiao_time;

    public AudioSource pf_SFX_MonsterBeDam_Player;
    public AudioClip pf_SFX_MonsterBeDam;

    public Text pf_text_damage;
    public TextMeshProUGUI pf_TMP_damage;

    public GameObject pf_Poison;
    GameObject tPoisonIcon;

    public GameObject pf_Stun;
    GameObject StunIcon;

    public GameObject pf_HuDun;
    GameObject HuDunIcon;

    public GameObject pf_SFX_MonsterDead;

    public GameObject pf_E_Normal_Dead_Animation;

    /// <summary>
    /// Set when the walk tween reaches EndPos and cleared by knockback; Attack skips its hit while
    /// false.
    /// </summary>
    bool if_CanAttack;
    /// <summary>
    /// Guards Die so the rewards and cleanup run only once.
    /// </summary>
    bool if_Dead;

    /// <summary>
    /// Colliders tagged Enemy currently overlapping this one, kept in step by the two trigger
    /// callbacks.
    /// </summary>
    public List<Collider2D> adjacentEnemy = new List<Collider2D>();

    public GameObject ZiDan_BaoZha;

    void Start()
    {
        // Only enemy types 1 and 2 have a health bar to initialise.
        if(tE_C.EnemyType == 2 || tE_C.EnemyType == 1)
        {
            slider_Health.maxValue = maxHealth;
            slider_Health.value = maxHealth;

            TMP_Hp.text = currentHealth.ToString();
        }

        // SetPos must run before StartMovement, because the walk tween targets EndPos.
        SetPos();
        StartMovement();
        Attack();
        if(tE_C.MoveType == 1)
        {
            Do_Animation_move_1_0();
        }
        else
        {
            Do_Animation_move_1_0();
        }

        min_Stun();
        Loop_PoisonDam();
        Loop_min_jianLiao_time();

        firstSet_SFX_MonsterBeDam();

        // Item 37 slows every enemy by 15% from spawn, unless the enemy is immune to slows.
        if(tFight.check_if_HaveYiWu(37))
        {
            change_Spe(-0.15f);
        }
    }

    void firstSet_SFX_MonsterBeDam()
    {
        // Replaces any inspector-assigned player with the AudioSource on this object;
        // play_SFX_BeHit depends on it.
        pf_SFX_MonsterBeDam_Player = GetComponent<AudioSource>();
    }

    private void OnTriggerEnter2D(Collider2D other)//碰撞触发器
    {
        if (other.CompareTag("Enemy"))//是否含有标签
        {
            adjacentEnemy.Add(other);//添加到周围敌人列表
        }
    }

    private void OnTriggerExit2D(Collider2D other)//碰撞触发器
    {
        if (other.CompareTag("Enemy"))
        {
            adjacentEnemy.Remove(other);
        }
    }

    void SetPos()
    {
        // The stop point sits AttackRange units to the right of x = -570 on the spawn row: a range
        // of 100 stops at x = -470, and a melee range of 0 stops at -570.
        EndPos = new Vector2(-570 + tE_C.AttackRange, BornPos.y);
        
        GetComponent<RectTransform>().localPosition = BornPos;
    }

    void StartMovement()
    {
        // Stunned or knocked-back enemies stay still; min_Stun and the knockback's OnComplete call
        // this again once those states end.
        if(Stun <= 0 && !if_beiTui)
        {
            // With tSpe 50, ExSpeed 10 and Spe_Change -0.15, speed is 60 × 0.85 = 51.
            // SetSpeedBased makes this units per second, so a rebuilt tween covers only the
            // remaining distance at the new pace, and the clamp keeps it at no less than 1.
            currentSpeed = (tE_C.tSpe + ExSpeed) * (1 + Spe_Change);
            if(currentSpeed < 1)
            {
                currentSpeed = 1;
            }

            moveTween = transform.DOLocalMove(EndPos, currentSpeed).SetSpeedBased()
                .SetEase(Ease.Linear)
                .SetLink(gameObject)
                .OnComplete(() =>
            {
                if_CanAttack = true;
                return;
            });
        }
    }

    public bool change_Spe(float how, bool ifUndo = false)
    {
        bool if_Real = true;
        // Immunity to slows blocks only zero or negative changes. Speed-ups, and the undoing of a
        // timed speed-up, still apply.
        if(tE_C.canNot_beSlow && !ifUndo)
        {
            if(how <= 0)
            {
                if_Real = false;
            }
        }

        if(if_Real)
        {
            Spe_Change += how;

            // Killing the old walk first stops two tweens from driving the position at once.
            if(moveTween != null)
            {
                if (moveTween.IsActive())
                {
                    moveTween.Kill();
                }
            }

            StartMovement();
        }
        return if_Real;
    } //添加减速

    public void change_Spe_InTime(float how, float howTime)
    {
        // Only a change that was applied is undone: a slow that immunity refuses has nothing to undo.
        if(!change_Spe(how))
        {
            return;
        }
        Timer.Wait(howTime, () =>
        {
            if(currentHealth > 0)
            {
                change_Spe(-how, true);
            }
        });
    }

    public void change_ExSpeed(float how) 
    {
        // Unlike change_Spe, there is no immunity check here, so negative amounts always apply.
        ExSpeed += how;

        if(moveTween != null)
        {
            if (moveTween.IsActive())
            {
                moveTween.Kill();
            }
        }

        StartMovement();
    } //添加加速

    public void change_ExSpeed_InTime(float how, float howTime)
    {
        change_ExSpeed(how);
        Timer.Wait(howTime, () =>
        {
            if(currentHealth > 0)
            {
                change_ExSpeed(-how);
            }
        });
    }

    /// <summary>
    /// which selects the BeDamUp slot (0 counts for every type); how is added, so a timed bonus
    /// undoes itself by adding -how.
    /// </summary>
    public void change_BeDamUp(int which, float how) //修改受到的伤害 0是所有
    {
        BeDamUp[which] += how;
    }

    public void change_BeDamUp_InTime(int which, float how, float howTime)
    {
        change_BeDamUp(which, how);
        Timer.Wait(howTime, () =>
        {
            if(currentHealth > 0)
            {
                change_BeDamUp(which, -how);
            }
        });
    }

    public void change_HpMax(int how)
    {
        // A negative how lowers both the cap and, through Heal, current health; Heal then clamps
        // current health to the new cap.
        maxHealth += how;

        if (tE_C.EnemyType == 2 || tE_C.EnemyType == 1)
        {
            slider_Health.maxValue = maxHealth;
            // The slider is briefly set full; Heal's show_Hp then sets it to the real health for
            // these types.
            slider_Health.value = maxHealth;

            TMP_Hp.text = currentHealth.ToString();
        }

        Heal(how);
    } //修改生命上限

    public void add_Stun(float how)
    {
        if(!tE_C.canNot_beStun)
        {
            // An already-stunned enemy has no running walk tween, so only a fresh stun needs to
            // kill it.
            if(Stun <= 0)
            {
                if(moveTween != null)
                {
                    if (moveTween.IsActive())
                    {
                        moveTween.Kill();
                    }
                }
            }

            // Module 7 extends every stun by 0.3 + 0.2 per level once tMoZu_Lv(7) returns 0 or
            // more: at level 1, a 0.5s stun becomes 1.0s.
            if(tFight.tMoZu_Lv(7) >= 0)
            {
                how += (0.3f + tFight.tMoZu_Lv(7) * 0.2f);
            }

            // Stuns do not stack; a new one only replaces a shorter remaining one.
            if(how > Stun)
            {
                Stun = how;
                if(StunIcon == null)
                {
                    show_StunIcon();
                }
            }

            // Module 8 damages enemies without a health bar on every stun attempt, even one that
            // did not lengthen the stun: at level 1 with 500 max health, (0.03 + 0.02) × 500 = 25
            // damage, sent as id 99, type 1.
            if(tE_C.EnemyType != 1 && tE_C.EnemyType != 2 && tFight.tMoZu_Lv(8) >= 0)
            {
                int tDamage = (int)((0.03 + tFight.tMoZu_Lv(8) * (0.02)) * maxHealth);

                TakeDamage(tDamage, 99, 1);
            }
        }
    }

    void min_Stun()
    {
        // The timer ticks every 0.1s and reschedules itself until the enemy dies.
        Timer.Wait(0.1f, () =>
        {
            if(currentHealth > 0)
            {
                if(Stun > 0)
                {
                    Stun -= 0.1f;
                    if(Stun <= 0)
                    {
                        Stun = 0;
                        // Movement resumes, and the stun icon is removed, only when no walk tween
                        // is running.
                        if(moveTween == null || !moveTween.IsActive())
                        {
                            StartMovement();
                            Destroy(StunIcon.gameObject);
                        }
                    }
                }
                min_Stun();
            }
        });
    }

    public void Do_beiTui(float tTui_JvLi, float tTui_Time)
    {
        // Type 2 enemies, and those whose if_canBeTui is false, ignore knockback entirely.
        if(tE_C.EnemyType != 2)
        {
            if(tE_C.if_canBeTui)
            {
                if(this.pushTween != null)
                {
                    if(this.pushTween.IsActive())
                    {
                        this.pushTween.Kill();
                    }
                }
                
                if(moveTween != null)
                {
                    if(moveTween.IsActive())
                    {
                        moveTween.Kill();
                    }
                }

                if_beiTui = true;
                // Pushed off its stop point, the enemy attacks again only once it walks back there.
                if_CanAttack = false;

                // The push moves along +x by tTui_JvLi and is capped at x = 828: from x = 800, a
                // 50-unit push stops at 828.
                float tTarget = transform.localPosition.x + tTui_JvLi;
                if(tTarget > 828f)
                {
                    tTarget = 828f;
                }

                var newPushTween =  transform.DOLocalMoveX(tTarget, tTui_Time).SetLink(gameObject);
                this.pushTween = newPushTween;

                newPushTween.OnComplete(() => 
                {
                    // A newer push replaces pushTween, so a finished older tween leaves the
                    // knockback state alone.
                    if (this.pushTween == newPushTween)
                    {
                        if_beiTui = false;    
                        this.pushTween = null;
                        
                        if(moveTween == null || !moveTween.IsActive())
                        {
                            StartMovement();
                        }
                    }
                });
            }
        }
    }

    //怪物受击
    public void TakeDamage(int damage, int whichZiDan, int whichLeiXing)  //0是内  1是钻头 2是刀刃_地刺 3是激光 4是_毒爆 5是火苗_鬼火 
    {
        TakeDamage(damage, whichZiDan, whichLeiXing, true);
    }

    public void TakeDamage(int damage, int whichZiDan, int whichLeiXing, bool ifShanSuo)  //0是内  1是钻头 2是刀刃_地刺 3是激光 4是_毒爆 5是火苗_鬼火 
    {
        bool tIf_Crt = false;

        // Random.Range(0, 100) yields 0–99, so Crt acts as a percent chance; CrtDam 50 turns 100
        // into 150.
        int tRandomCrt = Random.Range(0, 100);
        if(tRandomCrt < tFight.tData.Crt)
        {
            tIf_Crt = true;
            damage += (int)(damage * (tFight.tData.CrtDam * 0.01));
        }

        if(whichLeiXing != 0)
        {
            // Multipliers add rather than compound: 150 with BeDamUp[0] 0.1 and a type total of
            // 0.1 becomes 150 + (int)(150 × 0.2) = 180. Type 0 only reads the shared slots.
            damage += (int)(damage * (BeDamUp[0] + BeDamUp[whichLeiXing] + C_Fight_LvUpData.DamChange_EachType[0] + C_Fight_LvUpData.DamChange_EachType[whichLeiXing]));
        }
        else
        {
            damage += (int)(damage * (BeDamUp[0] + C_Fight_LvUpData.DamChange_EachType[whichLeiXing])); 
        }
        // The floor of 1 means every hit lowers health or spends a shield charge.
        if(damage < 1)
        {
            damage = 1;
        }

        if(HuDun_count <= 0)
        {
            // Only health damage is credited to statistics and shown as a number; an absorbed hit
            // shows a text instead.
            currentHealth -= damage;
            tFight.TongJi_Add(whichZiDan, damage);

            show_Damage(damage, tIf_Crt, false, whichLeiXing);
        }
        else
        {
            change_HuDun(-1);
            show_Text_inBody(tFight.tLanguage.tWord_excel_Fight(27));
        }

        if(ifShanSuo)
        {
            ShanSuo();
        }

        // Item 31 can stun on hit: ids 0, 3, 4, 5, 7 and 9 have a 1% chance, and other ids below
        // 50 have 10%. Poison ticks (98) and stun damage (99) never roll.
        if(tFight.check_if_HaveYiWu(31) && whichZiDan >= 0 && whichZiDan < 50)
        {
            if(whichZiDan == 0 || whichZiDan == 3 || whichZiDan == 4 || whichZiDan == 5 || whichZiDan == 7 || whichZiDan == 9)
            {
                if(Random.Range(0, 100) < 1)
                {
                    add_Stun(0.5f);
                }
            }
            else
            {
                if(Random.Range(0, 100) < 10)
                {
                    add_Stun(0.5f);
                }
            }
        }

        if(tE_C.EnemyType == 2 || tE_C.EnemyType == 1)
        {
            show_Hp();
        }

        // The after-damage spells run only for survivors; a killing hit goes to Die instead.
        if (currentHealth <= 0)
        {
            Die(whichZiDan);
        }
        else
        {
            tFight.ESpell_AfterBeDam_All(this);
        }

        // Only id 0 plays the hit sound, and only when the enemy survives.
        if(whichZiDan == 0)
        {
            if(currentHealth > 0)
            {
                play_SFX_BeHit();
            }
        }
    }

    void play_SFX_BeHit()
    {
        pf_SFX_MonsterBeDam_Player.PlayOneShot(pf_SFX_MonsterBeDam);
    }

    public void ShanSuo()
    {
        // Fades the body to 0.75 alpha and back, each half taking flashDuration / 2: 0.1s each at
        // the default.
        Sequence DY_Seq = DOTween.Sequence();
        DY_Seq.Append(image_Body.DOFade(0.75f, flashDuration / 2)).SetLink(gameObject);
        DY_Seq.Append(image_Body.DOFade(1, flashDuration / 2)).SetLink(gameObject);
        DY_Seq.Play();
    }

    public void show_Hp()
    {
        slider_Health.value = currentHealth;

        TMP_Hp.text = currentHealth.ToString();
    }

    /// <summary>
    /// Colour precedence follows the order of the checks: crit turns the number red, a heal
    /// overrides it with green, and type 4 overrides both with cyan.
    /// </summary>
    public void show_Damage(int damage, bool ifCrt, bool ifHeal, int whichLeiXing)
    {
        TextMeshProUGUI a_Attack = Instantiate(pf_TMP_damage);

        a_Attack.transform.SetParent(image_Damage_BG.transform);
        a_Attack.transform.SetAsLastSibling();

        a_Attack.text = damage.ToString();

        RectTransform tRT = a_Attack.GetComponent<RectTransform>();

        if(ifCrt)
        {
            tRT.localScale = new Vector2(1.2f, 1.2f);

            a_Attack.color = Color.red;
        }
        else
        {
            tRT.localScale = new Vector2(1f, 1f);
        }

        if(ifHeal)
        {
            a_Attack.text = "+" + damage.ToString();

            a_Attack.color = Color.green;
        }

        if(whichLeiXing == 4)
        {
            a_Attack.color = Color.cyan;
        }

        // The number starts at the enemy's local position, drifts 75 units in a random direction
        // over 0.7s, and is destroyed 0.15s after landing.
        tRT.localPosition = transform.localPosition;
        Vector2 tRandomShu = Random.insideUnitCircle.normalized;
        float tHowFar = 75;
        Vector2 tTarget_Where = new Vector2(tRT.localPosition.x + (tRandomShu.x * tHowFar), tRT.localPosition.y + (tRandomShu.y * tHowFar));

        tRT.DOLocalMove(tTarget_Where, 0.7f).SetLink(a_Attack.gameObject).SetEase(Ease.OutBack).OnComplete(() =>
        {
            Destroy(a_Attack.gameObject, 0.15f);
        });
    }

    public void show_Text_inBody(string tNews)
    {
        // Same motion as show_Damage, but smaller, yellow and carrying any text.
        TextMeshProUGUI a_Attack = Instantiate(pf_TMP_damage);

        a_Attack.transform.SetParent(image_Damage_BG.transform);
        a_Attack.transform.SetAsLastSibling();

        a_Attack.text = tNews;

        RectTransform tRT = a_Attack.GetComponent<RectTransform>();
        tRT.localScale = new Vector2(0.8f, 0.8f);

        a_Attack.color = Color.yellow;

        tRT.localPosition = transform.localPosition;
        Vector2 tRandomShu = Random.insideUnitCircle.normalized;
        float tHowFar = 75;
        Vector2 tTarget_Where = new Vector2(tRT.localPosition.x + (tRandomShu.x * tHowFar), tRT.localPosition.y + (tRandomShu.y * tHowFar));

        tRT.DOLocalMove(tTarget_Where, 0.7f).SetLink(a_Attack.gameObject).SetEase(Ease.OutBack).OnComplete(() =>
        {
            Destroy(a_Attack.gameObject, 0.15f);
        });
    }

    public void change_poison(int how)
    {
        // Item 28 adds 1 to every call, negative ones included, so change_poison(-3) removes only
        // 2 while the item is held.
        if(tFight.check_if_HaveYiWu(28))
        {
            how += 1;
        }

        tE_C.Poison += how;
        // Stacks never go below 0; the icon appears on the first stack and is destroyed when
        // stacks reach 0.
        if(tE_C.Poison < 0)
        {
            tE_C.Poison = 0;
        }

        if(tPoisonIcon == null)
        {
            if(tE_C.Poison > 0)
            {
                show_PoisonIcon();
            }
        }

        if(tPoisonIcon != null)
        {
            if(tE_C.Poison <= 0)
            {
                Destroy(tPoisonIcon.gameObject);
            }
        }
    }

    public void change_poison_InTime(int how, float howTime)
    {
        change_poison(how);
        Timer.Wait(howTime, () =>
        {
            if(currentHealth > 0)
            {
                // 毒虫 adds 1 to every change, so the layer it added is taken back too.
                change_poison(-how - (tFight.check_if_HaveYiWu(28) ? 2 : 0));
            }
        });
    }

    public void change_HuDun(int how)
    {
        // Clamped at 0, with the shield icon following the same show-or-destroy rule as the poison
        // icon.
        HuDun_count += how;
        if(HuDun_count < 0)
        {
            HuDun_count = 0;
        }

        if(HuDunIcon == null)
        {
            if(HuDun_count > 0)
            {
                show_HuDunIcon();
            }
        }

        if(HuDunIcon != null)
        {
            if(HuDun_count <= 0)
            {
                Destroy(HuDunIcon.gameObject);
            }
        }
    }

    public void Loop_PoisonDam()
    {
        // Each second poison deals damage equal to its stack count, using id 98 and type 4, which
        // colours the number cyan. The loop stops at death.
        Timer.Wait(1f, () => 
        {
            if(currentHealth > 0)
            {
                if(tE_C.Poison > 0)
                {
                    // The tick goes through the full TakeDamage path, so crits and multipliers
                    // apply and a shield charge can absorb it.
                    TakeDamage(tE_C.Poison, 98, 4);
                }

                Loop_PoisonDam();
            }
        });
    }

    void show_PoisonIcon()
    {
        // Icons are parented to the enemy so they move with it; poison sits just below centre,
        // stun above it and shield to the left.
        GameObject tB = Instantiate(pf_Poison);
        tPoisonIcon = tB;

        tB.transform.SetParent(transform);
        tB.transform.SetAsLastSibling();
        tB.transform.localScale = new Vector2(1,1);

        tB.transform.localPosition = new Vector2(0, -10);
    }//显示中毒图标

    void show_StunIcon()
    {
        GameObject tB = Instantiate(pf_Stun);
        StunIcon = tB;

        tB.transform.SetParent(transform);
        tB.transform.SetAsLastSibling();
        tB.transform.localScale = new Vector2(1,1);

        tB.transform.localPosition = new Vector2(0, 33);
    }

    void show_HuDunIcon()
    {
        GameObject tB = Instantiate(pf_HuDun);
        HuDunIcon = tB;

        tB.transform.SetParent(transform);
        tB.transform.SetAsLastSibling();
        tB.transform.localScale = new Vector2(1,1);

        tB.transform.localPosition = new Vector2(-52, 0);
    }

    public void Heal(int how)
    {
        // During reduced healing the amount is halved and truncated: 5 becomes 2.
        if(jianLiao_time > 0)
        {
            how = (int)(how * 0.5);
        }

        currentHealth += how;
        if(currentHealth > maxHealth)
        {
            currentHealth = maxHealth;
        }

        // The floating number shows the amount before clamping, so it can exceed the health
        // actually gained.
        show_Damage(how, false, true, -1);

        if(tE_C.EnemyType == 2 || tE_C.EnemyType == 1)
        {
            show_Hp();
        }
    }

    public void set_jianLiao_time(int how)
    {
        // Keeps the longer duration; a shorter new duration is ignored.
        if (jianLiao_time < how)
        {
            jianLiao_time = how;
        }
    }

    void Loop_min_jianLiao_time()
    {
        // The first decrement happens immediately when Start calls this, then once per second
        // while alive.
        jianLiao_time--;
        if(jianLiao_time <= 0)
        {
            jianLiao_time = 0;
        }

        Timer.Wait(1f, () => 
        {
            if(currentHealth > 0)
            {
                Loop_min_jianLiao_time();
            }
        });
    }

    void Die(int whichZiDan)
    {
        // A killing hit can proc a stun whose own damage also finds the health at or below 0, so
        // the death runs only once.
        if(if_Dead)
        {
            return;
        }
        if_Dead = true;
        // Map stage 1 gives a 50% chance of double experience and stage 2 always doubles it:
        // giveExp 10 becomes 20.
        int tGiveExp = tE_C.giveExp;
        if(tFight.tData.tMap_JieDuan == 1)
        {
            int tRandom = Random.Range(0, 100);
            if(tRandom < 50)
            {
                tGiveExp += tE_C.giveExp;
            }
        }
        else if(tFight.tData.tMap_JieDuan == 2)
        {
            tGiveExp += tE_C.giveExp;
        }

        tE_C.tFight.AddExp(tGiveExp);
        tE_C.tFight.afterKill(whichZiDan);
        // Only ids below 30 clear their attacking slot; the 98 and 99 used for poison and stun
        // damage skip it.
        if(whichZiDan < 30)
        {
            C_Fight_LvUpData.tEnemy_Attacking[whichZiDan] = null;
        }

        tE_C.tFight.tShow.All_E_GameObject.Remove(image_Body.gameObject);
        tE_C.tFight.tData.ChangShang_Enemy.Remove(tE_C);

        // When LvUp_8[6] is at least 1, a poisoned enemy explodes on death, with damage id 8.
        if(C_Fight_LvUpData.LvUp_8[6] >= 1)
        {
            if(tE_C.Poison > 0)
            {
                MakeZiDan_BaoZha(transform.localPosition, 8);
            }
        }

        if(tFight.tData.Heal_whenEnemyDead > 0)
        {
            tFight.heal_Hp_U(tFight.tData.Heal_whenEnemyDead);
        }
        
        tFight.ESpell_1_AfterDead_All(this);
        tFight.tFightYiWu.Spell_1_AfterGWDead(tE_C);

        // Every kill raises statistics 1 to 5 by one.
        for(int i = 1; i < 6; i++)
        {
            tFight.change_Achievement_Stat(i, 1);
        }

        // Each listed id maps to three consecutive statistics: id 3 raises 21, 22 and 23. Ids
        // without a case leave -1 and add nothing.
        int tFirstStat = -1;
        if(whichZiDan == 0)
        {
            tFirstStat = 12;
        }
        else if(whichZiDan == 1)
        {
            tFirstStat = 15;
        }
        else if(whichZiDan == 2)
        {
            tFirstStat = 18;
        }
        else if(whichZiDan == 3)
        {
            tFirstStat = 21;
        }
        else if(whichZiDan == 4)
        {
            tFirstStat = 24;
        }
        else if(whichZiDan == 5)
        {
            tFirstStat = 27;
        }
        else if(whichZiDan == 6)
        {
            tFirstStat = 30;
        }
        else if(whichZiDan == 7)
        {
            tFirstStat = 57;
        }
        else if(whichZiDan == 9)
        {
            tFirstStat = 33;
        }
        else if(whichZiDan == 10)
        {
            tFirstStat = 36;
        }
        else if(whichZiDan == 14)
        {
            tFirstStat = 39;
        }

        if(tFirstStat > 0)
        { 
            for(int i = tFirstStat; i < tFirstStat + 3; i++)
            {
                tFight.change_Achievement_Stat(i, 1);
            }
        }

        GameObject tB = Instantiate(pf_SFX_MonsterDead);
        tB.transform.SetParent(tFight.tShow.image_MakeEnemy_BG.transform);
        Destroy(tB.gameObject, 1.4f);

        GameObject tCC = Instantiate(pf_E_Normal_Dead_Animation);
        tCC.transform.SetParent(tFight.tShow.image_MakeEnemy_BG.transform);
        tCC.transform.localPosition = transform.localPosition;
        tCC.transform.localScale = new Vector2(1,1);

        Destroy(tCC.gameObject, 1.1f);
        
        // Health is now 0 or below, so every timer loop stops at its next tick.
        Destroy(image_Body.gameObject);
    }

    //怪物攻击
    void Attack()
    {
        Timer.Wait(3f, () =>
        {
            // The loop ends when the fight ends or the enemy dies; a stunned or still-walking
            // enemy skips its hit but keeps the loop going.
            if(!C_Fight_LvUpData.ifFightEnd)
            {
                if(currentHealth > 0)
                {
                    if(Stun <= 0)
                    {
                        if(if_CanAttack)
                        {
                            // Range 0 hits the player at once; any other range lobs a projectile
                            // that deals damage on landing.
                            if(tE_C.AttackRange == 0)
                            {
                                tFight.EnemyAttack(tE_C.Atk);

                                Attack_Animation(tE_C.Atk);
                            
                                // In fight 6, each melee hit costs the enemy 5% of the player's
                                // max HP: 1000 max HP means 50 damage, id 99, type 0.
                                if(C_Fight_LvUpData.tKing_Fighting == 6)
                                {
                                    int tDamage = (int)(tFight.tData.HpMax_U * 0.05);

                                    TakeDamage(tDamage, 99, 0);
                                }
                            }
                            else
                            {
                                YuanChengAttack_Animation();
                            }
                        }
                    }

                    Attack();
                }
            }
        });
    }

    void Attack_Animation(int howDam)  //近战攻击动画
    {
        GameObject a_Attack = Instantiate(tFight.tShow.pf_E_attackAnimation);

        a_Attack.transform.SetParent(transform);
        a_Attack.transform.SetAsLastSibling();

        a_Attack.transform.localScale = new Vector2(1,1);
        a_Attack.transform.localPosition = new Vector2(-60, 10);

        // The damage number appears at the slash offset, converted into the enemy's parent space.
        tFight.tShow.show_cost_UHp(howDam, new Vector2(transform.localPosition.x - 60, transform.localPosition.y + 10));
    }

    void YuanChengAttack_Animation()
    {
        // Atk is read at launch, so a later change does not alter a projectile already in flight.
        int tAtk = tE_C.Atk;

        GameObject a_Attack = Instantiate(tFight.tShow.pf_E_attackAnimation_YuanCheng);                                                   

        a_Attack.transform.SetParent(tFight.tShow.image_ZiDan_BG.transform);
        a_Attack.transform.SetAsLastSibling();

        RectTransform tRT= a_Attack.GetComponent<RectTransform>();

        tRT.localScale = new Vector2(1,1);
        tRT.localPosition = transform.localPosition;

        // Spins a full turn every 0.3s, repeating until the projectile is destroyed on landing.
        tRT.DOLocalRotate(new Vector3(0, 0, 360), 0.3f, RotateMode.FastBeyond360).SetEase(Ease.Linear).SetLink(a_Attack.gameObject).SetLoops(-1, LoopType.Restart);

        // Lands at x = -688 with an integer offset of -20 to 20 on the enemy's row, arcing 50–130
        // units high over 1.3s.
        Vector2 P_end = new Vector2(-688 + Random.Range(-20, 21), transform.localPosition.y);
        float P_jumpHeight = Random.Range(50, 131);
        tRT.DOLocalJump(P_end, P_jumpHeight, 1, 1.3f).SetEase(Ease.Linear).OnComplete(() => 
        {
            tFight.EnemyAttack(tAtk);
            
            YuanChengAttack_Animation_Boom(P_end);

            tFight.tShow.show_cost_UHp(tAtk, P_end);
        
            Destroy(a_Attack.gameObject);
        });
    }

    void YuanChengAttack_Animation_Boom(Vector2 P_end)
    {
        GameObject a_Attack = Instantiate(tFight.tShow.pf_E_YuanCheng_Attack_Boom);

        a_Attack.transform.SetParent(tFight.tShow.image_ZiDan_BG.transform);
        a_Attack.transform.SetAsLastSibling();

        a_Attack.transform.localScale = new Vector2(1,1);
        
        a_Attack.transform.localPosition = P_end;
    }

    void MakeZiDan_BaoZha(Vector2 bornPos, int whichZiDanDam)
    {
        GameObject tC = Instantiate(ZiDan_BaoZha);

        tC.transform.SetParent(tFight.tShow.image_ZiDan_BG.transform);
        tC.transform.SetAsLastSibling();

        // The explosion reads this id to decide what damage it deals.
        tC.GetComponent<ZiDan_0_BaoZha>().whichZiDanDam = whichZiDanDam;

        tC.transform.localScale = new Vector2(1,1);

        tC.transform.localPosition = bornPos;
    }



    void Do_Animation_move_0()
    {
        if(currentHealth > 0)
        {
            RectTransform RT = GetComponent<RectTransform>();

            // Squash-and-stretch loop: 1s to each scale with a 0.1s pause, repeating while alive.
            RT.DOScale(new Vector2(1.07f, 0.93f), 1).SetLink(gameObject).OnComplete(() => 
            {
                if(currentHealth > 0)
                {
                    RT.DOScale(new Vector2(0.93f, 1.07f), 1).SetLink(gameObject).OnComplete(() =>
                    {
                        Timer.Wait(0.1f, () => 
                        {
                            Do_Animation_move_0();
                        });
                    });
                }
            });
        }
    }

    public void Do_Animation_move_1_0()
    {
        // Rocks between +3 and -3 degrees, 0.8s per swing; each half checks the flag, so clearing
        // it stops the rocking after the current swing.
        if (tE_C.if_showMove_Animation)
        {
            GetComponent<RectTransform>().DORotate(new Vector3(0, 0, 3), 0.8f).SetEase(Ease.InOutSine).SetLink(gameObject).OnComplete(() => 
            {
                Do_Animation_move_1_1();
            });
        }
    }
    
    void Do_Animation_move_1_1()
    {
        if (tE_C.if_showMove_Animation)
        {
            GetComponent<RectTransform>().DORotate(new Vector3(0, 0, -3), 0.8f).SetEase(Ease.InOutSine).SetLink(gameObject).OnComplete(() => 
            {
                Do_Animation_move_1_0();
            });
        }
    }
}
