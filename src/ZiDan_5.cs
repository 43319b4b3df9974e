/*
 * Runs a wandering summon whose lifetime counts down in 0.1-second ticks, is shown on slider_HP,
 * and destroys the object at zero. While LiveTime is positive, several things happen. Move chains
 * tweens between random enemies and random points. A 0.2-second loop drops fire objects below the
 * summon. An optional 2-second loop calls tShow.MakeZiDan_2_FenLiuPao_Before_two. Start applies
 * the lifetime bonuses before sizing the slider, then starts every loop and spawns the orbiting
 * ZiDan_5_5 children. Each timed loop tests LiveTime before rescheduling, so reaching zero stops
 * all of them.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class ZiDan_5 : MonoBehaviour
{
    public C_Fight_Show tShow;
    /// <summary>
    /// Counted in 0.1-second ticks, so 90 is nine seconds; the +30 and +60 bonuses add three and
    /// six seconds.
    /// </summary>
    public int LiveTime = 90;
    public GameObject ZiDan_5_CiJi; // 预制体
    private int MoveCount = 0;
    public Slider slider_HP;
    public GameObject ZiDan_5_5; // 预制体

    void Start()
    {
        if (C_Fight_LvUpData.LvUp_5[1] == 1)
        {
            LiveTime += 30;
        }
        if (tShow.tFight.check_if_HaveYiWu(17))
        {
            LiveTime += 60;
        }
        slider_HP.maxValue=LiveTime;
        show_Hp();
        Loop_MinHp();
        Move();
        YaoBai();
        Loop_Make_Fire();
        if (C_Fight_LvUpData.LvUp_5[5] >= 1)
        {
            int Num = C_Fight_LvUpData.LvUp_5[5]*2;
            // Example: LvUp_5[5] = 2 gives Num 4 and angles 0, 90, 180, 270.
            float change_angle = 360 / Num;
            for(int i = 0; i < Num; i++)
            {
                MakeZiDan_5_5(change_angle * i);
            }
        }
        if (C_Fight_LvUpData.LvUp_5[9] >= 1)
        {
            MakeZiDan_2();
        }
    }

    void Loop_Make_Fire()
    {
        Timer.Wait(0.2f, () =>  // 0.2秒后执行内部逻辑
        {
            if (LiveTime > 0)
            {
                MakeFire(new Vector2(this.transform.localPosition.x, this.transform.localPosition.y - 60));
                Loop_Make_Fire();
            }
        });

    }

    void MakeFire(Vector2 Pos_Born)
    {
        GameObject fireball = Instantiate(ZiDan_5_CiJi);
        // Parented to the shared background rather than to this object, so each fire stays where
        // it was made while the summon moves on.
        fireball.transform.SetParent(tShow.image_ZiDan_BG.transform); // ★ 关键代码
        fireball.transform.SetAsLastSibling();//将火焰放到图层最上面
        fireball.GetComponent<ZiDan_5_CiJi>().tFight = tShow.tFight;
        fireball.transform.localScale = new Vector2(1, 1);
        fireball.transform.localPosition = Pos_Born; // 相对于父物体的生成点
    }

    void Move()
    {
        if (LiveTime > 0)
        {
            Vector2 targetPos;
            // Even counts aim at a random enemy when any exist. Odd counts, or an empty list, pick
            // a random point with x in -613..799 and y in -360..409, since Random.Range on ints
            // excludes the maximum.
            if (MoveCount % 2 == 0 && tShow.All_E_GameObject.Count > 0)            // 每隔一次优先追踪敌人
            {
                int EnemyId = Random.Range(0, tShow.All_E_GameObject.Count);
                targetPos = tShow.All_E_GameObject[EnemyId].transform.localPosition;
            }
            else
            {
                int posX = Random.Range(-613, 800);
                int posY = Random.Range(-360, 410);
                targetPos = new Vector2(posX, posY);
            }
            MoveCount++;
            // Moves at 250 units per second. OnComplete calls Move again, and the chain ends at
            // the first call that finds LiveTime at zero.
            GetComponent<RectTransform>()
            .DOLocalMove(targetPos, 250, false)    // 自动处理坐标转换
            .SetSpeedBased()                              // 速度模式
            .SetLink(gameObject)
            .OnComplete(Move);

        }
    }

    void YaoBai()
    {
        GetComponent<RectTransform>()
            .DORotate(new Vector3(0, 0, 15), 1.0f)          // Z轴摇摆
                      .SetLoops(-1, LoopType.Yoyo)                 // 无限循环
            .SetEase(Ease.InOutQuad)                      // 过渡曲线
            .SetLink(gameObject);
    }
    void Loop_MinHp()
    {
        Timer.Wait(0.1f, () =>  // 0.1秒后执行内部逻辑
        {
            
           LiveTime--;
            // 更新血条显示
            show_Hp();
            if (LiveTime <= 0)
            {
                Destroy(gameObject);
            }
            else
            {
                Loop_MinHp(); // 触发下一次循环
            }
        });
    }

    void show_Hp()
    {
        slider_HP.value = this.LiveTime;
    }
    void MakeZiDan_5_5(float currentAngle)
    {

        GameObject fireball = Instantiate(ZiDan_5_5);
        fireball.transform.SetParent(this.transform); // ★ 关键代码
        fireball.transform.SetAsLastSibling();
        fireball.transform.localScale = new Vector2(1,1);
        fireball.transform.localPosition = new Vector2(0,150); // 相对于父物体的生成点
        // Set right after Instantiate and before the child's Start runs, so its orbit begins from
        // this angle.
        fireball.GetComponent<ZiDan_5_5>().currentAngle = currentAngle;
    }
    void MakeZiDan_2()
    {
        Timer.Wait(2f, () =>  // 2秒后执行内部逻辑
        {
            if (LiveTime > 0)
            {
                tShow.MakeZiDan_2_FenLiuPao_Before_two(this.transform.localPosition);
                MakeZiDan_2();
            }
        });

    }
}
