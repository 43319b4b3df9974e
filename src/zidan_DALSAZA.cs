using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

// 烟雾：循环缩放
public class zidan_YanWu_moveType : MonoBehaviour
{
    void Start()
    {
        doScale();
    }

    void doScale()
    {
        RectTransform RT = GetComponent<RectTransform>();
        // Each cycle grows to 1.1 over 1s, shrinks to 0.9 over 1s, then waits 0.1s, about 2.1s in
        // all. SetLink stops the tweens with the object, and the 0.1s timer starts no new cycle
        // once it is gone.
        RT.DOScale(new Vector2(1.1f, 1.1f), 1f).SetLink(this.gameObject).OnComplete(delegate ()
        {
            RT.DOScale(new Vector2(0.9f, 0.9f), 1f).SetLink(this.gameObject).OnComplete(delegate ()
            {
                Timer.Wait(0.1f, new TimerHandle(() =>
                {
                    if (this != null)
                    {
                        doScale();
                    }
                }));
            });
        });
    }
}

// 粒子跟随父物体旋转
public class ParticleFollowRotation : MonoBehaviour
{
    private Transform _parentTransform;

    void Start()
    {
        _parentTransform = transform.parent;
    }

    void LateUpdate()
    {
        // Only the parent's z rotation is copied, as an absolute world rotation each frame after
        // movement. A parent must exist when Start runs.
        transform.rotation = Quaternion.Euler(0, 0, _parentTransform.eulerAngles.z);
    }
}



// 分流炮：放大后销毁
public class ZiDan_5_FenLiuPao : MonoBehaviour
{
    private int attackDamage = 30; // 攻击伤害
    private int howPoison = 5; // 中毒层数

    /// <summary>
    /// The object is destroyed when the grow from 0.3 to full size finishes, so enemies are hit
    /// only during those 0.3s. Each 2_5 learn makes full size 60% larger.
    /// </summary>
    void Start()
    {
        float tScale = 1 + 0.6f * C_Fight_LvUpData.LvUp_2[5];//范围+60%
        // 初始化变换属性
        transform.localScale = new Vector2(0.3f * tScale, 0.3f * tScale);
        // 放大动画
        transform.DOScale((Vector2)new Vector2(tScale, tScale), 0.3f).OnComplete(() =>
        {
            Destroy(gameObject);
        });
    }

    private void OnTriggerEnter2D(Collider2D other)
    {
        // 碰撞伤害
        if (other.CompareTag("Enemy"))
        {
            Health health = other.GetComponent<Health>();
            if (health != null)
            {
                int finalDam = (int)((attackDamage + C_Fight_LvUpData.BaseDamChange[2] + C_Fight_LvUpData.Atk_U) * (1 + C_Fight_LvUpData.DamChange[2]));
                health.TakeDamage(finalDam, 2, 1);
                if (C_Fight_LvUpData.LvUp_2[3] >= 1)//减速30%，持续4秒
                {
                    health.change_Spe_InTime(-0.3f, 4f);
                }
                if (C_Fight_LvUpData.LvUp_2[4] >= 1)//中毒5秒
                {
                    health.change_poison_InTime(howPoison, 5f);
                }
            }
        }
    }
}



// 爆熊：跳向随机敌人并攻击
public class ZiDan_6_BaoXiong : MonoBehaviour
{
    /// <summary>
    /// Lifetime in ticks. Loop_MinHp takes off 1 every 0.1s, so 100 ticks is about 10s. The slider
    /// uses this as its max.
    /// </summary>
    private int LiveTime = 100;
    public Image image_Attack_body;
    public C_Fight_Show tShow;
    public Slider slider_HP;

    void Start()
    {
        LiveTime += 30 * C_Fight_LvUpData.LvUp_1[1];//存活时长+3秒
        if (tShow.tFight.check_if_HaveYiWu(17))//召唤石：+3秒
        {
            LiveTime += 30;
        }
        slider_HP.maxValue = LiveTime;
        show_Hp();
        Loop_MinHp();
        // The first search waits 0.2s after spawning.
        Timer.Wait(0.2f, new TimerHandle(() =>
        {
            FindEnemy();
        }));
    }

    void Loop_Make_AttackBody()
    {
        Timer.Wait(1.0f, new TimerHandle(() =>
        {
            FindEnemy();
        }));
    }

    /// <summary>
    /// This shows the attack body only while LiveTime &gt; 0. It grows over 0.6s, shrinks over
    /// 0.5s, hides, then searches again after 0.7s. 1_2 and 1_3 each make it 60% larger, relic 33
    /// 30%.
    /// </summary>
    void Loop_Make_AttackBody_two()
    {
        if (LiveTime > 0)
        {
            image_Attack_body.gameObject.SetActive(true);
            RectTransform RT = image_Attack_body.GetComponent<RectTransform>();
            float tScale = 1 + 0.6f * (C_Fight_LvUpData.LvUp_1[2] + C_Fight_LvUpData.LvUp_1[3]) + (tShow.tFight.check_if_HaveYiWu(33) ? 0.3f : 0f);
            RT.localScale = new Vector2(tScale, tScale);
            if (C_Fight_LvUpData.LvUp_1[6] >= 1)//脚下生成电磁圈
            {
                tShow.MakeZiDan_3(0, transform.localPosition, true, 0);
            }
            RT.DOScale(new Vector2(1.5f * tScale, 1.5f * tScale), 0.6f).SetLink(image_Attack_body.gameObject).OnComplete(delegate ()
            {
                RT.DOScale(new Vector2(tScale, tScale), 0.5f).SetLink(image_Attack_body.gameObject).OnComplete(delegate ()
                {
                    if (C_Fight_LvUpData.LvUp_1[8] >= 1)//每次怒砸后伤害+1%
                    {
                        tShow.tFight.tFightLearn.change_DamUp(1, 0.01);
                    }
                    image_Attack_body.gameObject.SetActive(false);
                    Timer.Wait(0.7f, new TimerHandle(() =>
                    {
                        FindEnemy();
                    }));
                });
            });

        }


    }


    void FindEnemy()
    {
        if (LiveTime > 0)
        {
            // With no enemies, the search retries every 1s until one appears or LiveTime runs out.
            if (tShow.All_E_GameObject.Count > 0)
            {
                int Ran = Random.Range(0, tShow.All_E_GameObject.Count);
                // The target is picked at random and the landing point is 20 units below it in
                // local space. This assumes the list's objects share a parent space with this one.
                Vector2 Temp_NowPos = new Vector2(tShow.All_E_GameObject[Ran].transform.localPosition.x, tShow.All_E_GameObject[Ran].transform.localPosition.y - 20f);
                RectTransform RT = GetComponent<RectTransform>();
                JumpToEnemy(Temp_NowPos);
            }
            else
            {
                Timer.Wait(1.0f, new TimerHandle(() =>
                {
                    FindEnemy();
                }));
            }



        }



    }

    void JumpToEnemy(Vector2 P_end)
    {
        RectTransform RT = GetComponent<RectTransform>();
        RT.DOScale(new Vector2(1.1f, 0.9f), 0.5f).SetLink(gameObject).OnComplete(delegate ()
        {
            RT.DOScale(new Vector2(0.85f, 1.15f), 1f).SetEase(Ease.OutCirc).SetLink(this.gameObject);
            // Jump height is 15 with one bounce over 1s. It runs alongside the stretch tween
            // started just before it.
            RT.DOLocalJump(P_end, 15, 1, 1f).SetLink(this.gameObject).OnComplete(delegate ()
            {
                

                // The attack starts at landing, before the squash tween ends.
                Loop_Make_AttackBody_two();
                RT.DOScale(new Vector2(1.15f, 0.85f), 0.3f).SetLink(this.gameObject).OnComplete(() =>
                {
                    RT.DOScale(new Vector2(1f, 1f), 0.2f).SetLink(this.gameObject);
                });
            });
        });
    }

    void Loop_MinHp()
    {
        Timer.Wait(0.1f, new TimerHandle(() =>
        {
            LiveTime -= 1;
            show_Hp();
            // Destruction happens once LiveTime reaches 0. The other loops check LiveTime > 0 and
            // stop on their own.
            if (LiveTime <= 0)
            {
                GameObject.Destroy(gameObject);
            }
            else
            {
                Loop_MinHp();
            }
        }));
    }

    void show_Hp()
    {
        slider_HP.value = LiveTime;
    }
}




// 爆熊攻击体：伤害并眩晕
public class ZiDan_6_BaoXiong_AttackBody : MonoBehaviour
{
    private int attackDamage = 30; // 攻击伤害
    private int howPoison = 5; // 中毒层数

    void Start()
    {
        
    }

    private void OnTriggerEnter2D(Collider2D other)
    {
        // 碰撞伤害
        if (other.CompareTag("Enemy"))
        {
            Health health = other.GetComponent<Health>();
            if (health != null)
            {
                // Each trigger entry deals damage again; with 1_4 it also adds 1.5s of stun, and
                // with 1_7 poison for 5s.
                int finalDam = (int)((attackDamage + C_Fight_LvUpData.BaseDamChange[1] + C_Fight_LvUpData.Atk_U) * (1 + C_Fight_LvUpData.DamChange[1]));
                health.TakeDamage(finalDam, 1, 1);
                if (C_Fight_LvUpData.LvUp_1[4] >= 1)
                {
                    health.add_Stun(1.5f);
                }
                if (C_Fight_LvUpData.LvUp_1[7] >= 1)
                {
                    health.change_poison_InTime(howPoison, 5f);
                }
            }
        }
    }
}



// 地刺：逐段向前生成
public class ZiDan_DiCi : MonoBehaviour
{
    private int attackDamage = 30; // 攻击伤害

    public Image image_MakeEnemy_BG;
    public Image pf_ZiDan_4_DiCi;

    public Vector2 BornPos;
    public float tX_PianYi;

    void Start()
    {
        SetPos();
        Timer.Wait(0.1f, new TimerHandle(() =>
        {
            // A new segment is made only while the current one is inside x in (-490, 490) and y
            // below 900. Each step moves 80 up and tX_PianYi across, so the chain ends once it
            // leaves that box.
            if (BornPos.x > -490 && BornPos.x < 490 && BornPos.y < 900)
            {
                MakeNextDiCi(new Vector2(BornPos.x + tX_PianYi, BornPos.y + 80), tX_PianYi);
            }

            // Each segment lasts 0.6s, 0.1s before spawning the next plus 0.5s more.
            Destroy(gameObject, 0.5f);
        }));
    }


    void SetPos()
    {
        GetComponent<RectTransform>().localPosition = BornPos;
    }

    public void MakeNextDiCi(Vector2 _BornPos, float _tX_PianYi)
    {
        // The new segment's fields are set right after Instantiate, which is before its Start
        // runs. So SetPos and the next step see these values.
        Image Temp_Plane = GameObject.Instantiate(pf_ZiDan_4_DiCi);
        Temp_Plane.transform.SetParent(image_MakeEnemy_BG.transform);
        Temp_Plane.transform.SetAsLastSibling();

        Temp_Plane.GetComponent<ZiDan_DiCi>().image_MakeEnemy_BG = image_MakeEnemy_BG;
        Temp_Plane.GetComponent<ZiDan_DiCi>().tX_PianYi = _tX_PianYi;
        Temp_Plane.GetComponent<ZiDan_DiCi>().BornPos = _BornPos;
        Temp_Plane.GetComponent<RectTransform>().localScale = new Vector2(1f, 1f);

    }

    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.CompareTag("Enemy"))
        {
            Health health = other.GetComponent<Health>();
            if (health != null)
            {
                health.TakeDamage(attackDamage, 0, 1);
            }
        }
    }
}


// 毒蛋
public class ZiDan_DuDan : MonoBehaviour
{
    [Header("配置参数")]
    public int damagePerHit = 5;
    public string targetTag = "Enemy";
    private Vector3 _targetPos;

    private HashSet<Collider2D> _targets = new HashSet<Collider2D>();

    void Start()
    {

        DamageLoop();
        Destroy(gameObject, 7);
    }

    /// 设置子弹的目标坐标
    public void SetTarget(Vector2 target)
    {
        _targetPos = target;
    }

    // --------------------------- 碰撞响应 ---------------------------
    private void OnTriggerEnter2D(Collider2D other)
    {

        if (other.CompareTag(targetTag))
        {
            _targets.Add(other);

            Health healthChange = other.GetComponent<Health>();
            if (healthChange != null)
            {
                // The -0.7 slow is applied on entry and +0.7 is given back on exit. These must
                // stay paired or the enemy's speed drifts.
                healthChange.change_Spe(-0.7f);
            }
        }
    }

    private void OnTriggerExit2D(Collider2D other)
    {
        if (other.CompareTag(targetTag))
        {
            _targets.Remove(other);

            // Only a collider with targetTag got the slow on entry, so only it gets the speed back.
            Health healthChange = other.GetComponent<Health>();
            if (healthChange != null)
            {
                healthChange.change_Spe(0.7f);
            }
        }
    }



    void DamageLoop()
    {
        // 对象销毁后停止循环
        if (this == null)
        {
            return;
        }

        // Deals damage every 0.25s to each enemy still inside. Destroyed colliders are skipped
        // through the null check.
        foreach (var target in _targets)
        {
            if (target != null && target.TryGetComponent<Health>(out var health))
            {
                health.TakeDamage(damagePerHit, 0, 4);
            }
        }
        Timer.Wait(0.25f, new TimerHandle(() =>
        {
            DamageLoop();
        }));

    }
}

// 螺旋弹
public class ZiDan_LuoXuanDan : MonoBehaviour
{
    [SerializeField] private float moveSpeed = 3f;
    [SerializeField] private float spiralRadius = 2f; // 螺旋半径

    // 伤害
    private int attackDamage = 10;
    private float angle;
    private Vector3 centerPos;

    // Start is called before the first frame update
    void Start()
    {
        centerPos = transform.position;
        // angle runs 0→720 every 2s and keeps growing through Incremental loops, so the cosine
        // sways x by ±spiralRadius about twice a second around the spawn x.
        DOTween.To(() => angle, x => angle = x, 2f * 360, 2f)
               .SetLoops(-1, LoopType.Incremental).SetEase(Ease.Linear).SetTarget(this);
    }

    void Update()
    {
        float x = Mathf.Cos(angle * Mathf.Deg2Rad) * spiralRadius;
        // y rises at moveSpeed per second in world units, while x sways around the fixed
        // centerPos.x.
        float y = transform.position.y + moveSpeed * Time.deltaTime;
        transform.position = new Vector3(centerPos.x + x, y, 0);
    }

    /// <summary>
    /// The tween is tied to this object through SetTarget rather than SetLink, so it must be killed
    /// here.
    /// </summary>
    void OnDestroy()
    {
        DOTween.Kill(this);
    }


    // 碰撞伤害
    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.CompareTag("Enemy"))
        {
            Health health = other.GetComponent<Health>();
            if (health != null)
            {
                health.TakeDamage(attackDamage, 0, 1);
            }
        }
    }
}


// 向上移动，持续伤害并减速
public class ZiDan_ShiZi : MonoBehaviour
{
    [Header("配置参数")]
    public int damagePerHit = 5;
    public string targetTag = "Enemy";

    private HashSet<Collider2D> _targets = new HashSet<Collider2D>();
    private bool if_DamageLoop;

    private void Start()
    {
        // Moves straight up to local y 1100 over 10s, then is destroyed.
        Vector2 ToPos = new Vector2(transform.localPosition.x, 1100);
        transform.DOLocalMove((Vector3)ToPos, 10f).SetEase(Ease.Linear).SetLink(gameObject).OnComplete(() =>
        {
            Destroy(gameObject);
        });
    }

    private void OnTriggerEnter2D(Collider2D other)
    {

        if (other.CompareTag(targetTag))
        {
            _targets.Add(other);
            // The damage loop starts only when none is running. The loop itself stops once the set
            // is empty at a tick, so a later entry restarts it.
            if (!if_DamageLoop)
            {
                DamageLoop();
            }

            Health healthChange = other.GetComponent<Health>();
            if (healthChange != null)
            {
                healthChange.change_Spe(-0.7f);
            }
        }
    }



    private void OnTriggerExit2D(Collider2D other)
    {
        if (other.CompareTag(targetTag))
        {
            _targets.Remove(other);

            Health healthChange = other.GetComponent<Health>();
            if (healthChange != null)
            {
                healthChange.change_Spe(0.7f);
            }
        }
    }



    void DamageLoop()
    {
        // The loop runs while the object exists and holds a target.
        if_DamageLoop = this != null && _targets.Count > 0;
        if (if_DamageLoop)
        {
            foreach (var target in _targets)
            {
                if (target != null && target.TryGetComponent<Health>(out var health))
                {
                    health.TakeDamage(damagePerHit, 0, 1);
                }
            }

            // The loop repeats every 0.1s while any target remains in the set.
            Timer.Wait(0.1f, new TimerHandle(() =>
            {
                DamageLoop();
            }));
        }




    }
}
