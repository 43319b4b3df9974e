/*
 * Spins a blade that deals one heavy hit to each enemy it touches, up to Hp hits. It is destroyed
 * after the last hit or after six seconds, whichever comes first. Each hit that leaves Hp above
 * zero calls Move, which aims the blade at a random enemy and sends it 10000 units in that
 * direction at 1500 units per second.
 */
using DG.Tweening;
using UnityEngine;

public class ZiDan_6 : MonoBehaviour
{
    public C_Fight_Show tShow;
    private int attackDamage = 230;
    private int Hp = 1;
    private float duration = 0.3f; // 单次旋转 360度 0.3秒
    private RotateMode rotateMode = RotateMode.LocalAxisAdd; // 绕本地轴累加旋转
    private Ease easeType = Ease.Linear;
    private Tweener moveTween;

    void Start()
    {
        // Hit count example: LvUp_6[2] = 1, with LvUp_6[3] set and DamChange[6] = 1.3, gives 1 + 2
        // + min(3, (int)2.16) = 5.
        if(C_Fight_LvUpData.LvUp_6[2] >= 1)
        {
            Hp += C_Fight_LvUpData.LvUp_6[2]*2;
        }
        if (C_Fight_LvUpData.LvUp_6[3] >= 1)
        {
            int Change = (int)(C_Fight_LvUpData.DamChange[6] / 0.6);
            if(Change > 3)
            {
                Change = 3;
            }
            Hp += Change;
        }
        Rotate();
        Destroy(gameObject, 6);
    }

    void Move()
    {
        if (tShow.All_E_GameObject.Count > 0)
        {
            int EnemyId = Random.Range(0, tShow.All_E_GameObject.Count);
            Vector2 dir = (tShow.All_E_GameObject[EnemyId].transform.localPosition - transform.localPosition).normalized; 

            // 使用 DOTween 移动
            moveTween=transform.DOLocalMove(
                (Vector2)transform.localPosition + dir * 10000, // 目标位置=当前位置+方向向量×总距离
                1500, // 速度
                false
            )
            .SetSpeedBased(true)
            .SetEase(Ease.Linear)
            .SetLink(gameObject);
        }
        else
        {
            // There is no enemy left to aim at, so the blade is removed.
            Destroy(gameObject);
        }
    }

    void Rotate()
    {
        transform.DOLocalRotate(new Vector3(0, 0, 360), duration, rotateMode)
        .SetEase(easeType) // ★ 使用线性动画曲线
        .SetLoops(-1, LoopType.Restart)             // ★ -1表示无限循环
        .SetLink(gameObject);                       // 当GameObject销毁时自动终止Tween
    }

    void OnTriggerEnter2D(Collider2D other)
    {
        // Destroy takes effect at the end of the frame, so the Hp check stops further hits from
        // colliders entering in the same frame.
        if (Hp > 0 && other.CompareTag("Enemy"))
        {
            Health enemyHealth = other.GetComponent<Health>();
            if (enemyHealth != null)
            {
                // Example: BaseDamChange 0, Atk_U 10 and DamChange 0 give (230 + 20)*1 = 250.
                int finalDam = (int)((attackDamage + C_Fight_LvUpData.BaseDamChange[6] + C_Fight_LvUpData.Atk_U*2) * (1+C_Fight_LvUpData.DamChange[6]));
                enemyHealth.TakeDamage(finalDam,6,1);
                // 强制终止动画
                if (moveTween != null && moveTween.IsActive()) 
                {
                    moveTween.Kill(complete: false); // 不触发完成回调
                }
                Hp--;
                if(Hp <= 0)
                {
                    Destroy(gameObject);
                }
                else
                {
                    Move();
                }
            }
        }
    }
}
