/*
 * A weaker spinning damage area: an entering enemy takes one half-strength hit, and every enemy
 * still inside takes a tick every half second until the object is destroyed. The trigger callbacks
 * fill and empty _targets, which DamageLoop walks on each tick. Start launches the loop and the
 * endless 0.65-second spin together.
 */
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;

public class ZiDan_9_CiJi: MonoBehaviour
{
    private int damagePerHit = 8; // 每次伤害值
    private List<Collider2D> _targets = new List<Collider2D>(); // 存储被锁定的敌人
    
    float duration = 0.65f; 
    private RotateMode rotateMode = RotateMode.LocalAxisAdd;
    private Ease easeType = Ease.Linear;
    
    void Start()
    {
        DamageLoop(); // 启动伤害循环
        Rotate();
    }

    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.CompareTag("Enemy"))
        {
            _targets.Add(other); // 添加到目标列表
            // 立即伤害一次
            Health enemyHealth = other.GetComponent<Health>();
            if (enemyHealth!=null)
            {
                // The 0.5 factor applies before the multiplier. With BaseDamChange[9] = 2, Atk_U =
                // 10 and DamChange[9] = 0.5 the hit is 0.5 * 13 * 1.5 = 9.75, truncated to 9.
                int MY_damagePerHit = (int)((0.5* (damagePerHit+ C_Fight_LvUpData.BaseDamChange[9] + C_Fight_LvUpData.Atk_U*0.3)) *
                                            (1+C_Fight_LvUpData.DamChange[9]));
                enemyHealth.TakeDamage(MY_damagePerHit, 9, 1);
            }
        }
    }

    private void OnTriggerExit2D(Collider2D other)
    {
        if (other.CompareTag("Enemy"))
        {
            _targets.Remove(other); // 从目标列表移除
        }
    }

    private void DamageLoop()
    {
        // 对象销毁后停止循环
        if (this == null)
        {
            return;
        }
        // 持续伤害逻辑
        if (_targets.Count > 0)
        {
            for (int i = 0; i < _targets.Count; i++)
            {
                if (_targets[i] != null)
                {
                    Health enemyHealth = _targets[i].GetComponent<Health>();
                    if (enemyHealth!=null)
                    {
                        // Ticks leave out BaseDamChange[9] and, unlike the entry hit, are not
                        // halved.
                        int MY_damagePerHit = (int)((damagePerHit  + C_Fight_LvUpData.Atk_U*0.3) *
                                                    (1+C_Fight_LvUpData.DamChange[9]));
                        enemyHealth.TakeDamage(MY_damagePerHit, 9, 1);
                    }
                }
            }
        }

        // 0.5 秒后继续下一次循环
        Timer.Wait(0.5f, () => DamageLoop());
    }
    
    private void Rotate()
    {
        transform
            .DOLocalRotate(new Vector3(0, 0, 360), duration, rotateMode) // 从起始角度旋转 360 度
            .SetEase(easeType) // 设置为 Ease.Linear
            .SetLink(gameObject) // 将动画链接到当前 GameObject
            .SetLoops(-1, LoopType.Restart); // 无限循环
    }

}
