/*
 * Orbits its parent's local origin at radius 110, making one full turn every three seconds
 * starting from currentAngle. Every 0.5 seconds it damages each enemy collider overlapping it. The
 * trigger callbacks maintain _targets for DamageLoop, and the setter in WeiRao's tween writes the
 * angle and repositions the object on every update.
 */
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;

public class ZiDan_5_5 : MonoBehaviour
{
    public C_Fight tFight;
    // Start is called before the first frame update
    private int damagePerHit= 8;       // 每次伤害值
    public  float currentAngle;
    private List<Collider2D> _targets = new List<Collider2D>();
    private float radius = 110f;
    private float duration = 3f;

    void Start()
    {
        DamageLoop();
        WeiRao();
    }

    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.CompareTag("Enemy"))
        {
            _targets.Add(other);
        }
    }

    void OnTriggerExit2D(Collider2D other)
    {
        if (other.CompareTag("Enemy"))
        {
            _targets.Remove(other);
        }
    }

    void DamageLoop()
    {
        // 对象销毁后停止循环
        if (this == null)
        {
            return;
        }
        if (_targets.Count > 0)
        {
            for (int i = 0; i < _targets.Count; i++)
            {
                var targetCollider = _targets[i];
                if (targetCollider != null)
                {
                    // 获取目标的 Health 组件
                    Health enemyHealth = targetCollider.GetComponent<Health>();
                    if (enemyHealth != null)
                    {
                        // Example: BaseDamChange 0, Atk_U 10 and DamChange 0 give (8+0+3)*1 = 11.
                        // With LvUp_5[4] at 1, the bonus (int)((8+3)*1.5) = 16 makes 27.
                        int finalDam = (int)((damagePerHit + C_Fight_LvUpData.BaseDamChange[5] + C_Fight_LvUpData.Atk_U*0.3) * (1 + C_Fight_LvUpData.DamChange[5]));
                        if (C_Fight_LvUpData.LvUp_5[4] == 1)//有神秘一击
                        {
                            finalDam += (int)((damagePerHit + C_Fight_LvUpData.Atk_U * 0.3) * 1.5);
                        }
                        enemyHealth.TakeDamage(finalDam,5,5);
                        if(C_Fight_LvUpData.LvUp_5[7] >= 1 && enemyHealth.tE_C.EnemyType == 0)
                        {
                            // Adds a second hit on enemies with EnemyType 0, scaled by their
                            // maximum health; for example, 5000 max health and level 2 give
                            // 5000*0.002*2 = 20.
                            int finalDam_second = (int)(enemyHealth.maxHealth * 0.002 * C_Fight_LvUpData.LvUp_5[7]);
                            enemyHealth.TakeDamage(finalDam_second, 5, 5);
                        }
                    }
                }
            }
        }
        Timer.Wait(0.5f, () =>  // 0.5秒后执行内部逻辑
        {
            DamageLoop();  // 继续下一次循环
        });
    }
    void WeiRao()
    {
        // Tweens the angle from its start value to 360 degrees more. With Restart loops each cycle
        // jumps back to the start angle, which is the same point on the circle, so the orbit looks
        // continuous.
        DOTween.To(
            () => currentAngle,
            x => {
                currentAngle = x;
                UpdatePosition();
            },
             360f+currentAngle, // 旋转360度
            duration
        )
        .SetEase(Ease.Linear)
        .SetLoops(-1, LoopType.Restart)
        .SetLink(gameObject);
    }
    void UpdatePosition()
    {
        Vector2 center = new Vector2(0f,0f);
        // Example: currentAngle 90 places the object at (0, 110).
        float rad = currentAngle * Mathf.Deg2Rad;
        Vector2 newPos = new Vector2(
            center.x + Mathf.Cos(rad) * radius,
            center.y + Mathf.Sin(rad) * radius
        );
        transform.localPosition = newPos;
    }
}
