/*
 * Damages enemies with a spinning area. Each enemy takes one hit when it enters the trigger, and
 * every enemy still inside takes another hit every half second until the object is destroyed. The
 * trigger callbacks keep the _targets list that DamageLoop reads. Start begins both the
 * self-rescheduling loop and an endless spin. Damage is worked out from the static values in
 * C_Fight_LvUpData, which are read again on every hit.
 */
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;

public class ZiDan_9 : MonoBehaviour
{
    private int damagePerHit = 8; // 每次伤害值
    private List<Collider2D> _targets = new List<Collider2D>(); // 存储被锁定的敌人
    /// <summary>
    /// When false, the entry hit skips the knockback even if LvUp_9[2] is unlocked.
    /// </summary>
    public bool if_FeiChuQu = true;
    

    private float duration = 0.65f; // 旋转时间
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
                // The entry hit includes BaseDamChange[9] and is truncated toward zero. For
                // example, BaseDamChange[9] = 2, Atk_U = 10 and DamChange[9] = 0.5 give (8 + 2 +
                // 3) * 1.5 = 19.5, so 19.
                int MY_damagePerHit = (int)((damagePerHit+ C_Fight_LvUpData.BaseDamChange[9] + C_Fight_LvUpData.Atk_U*0.3) *
                                            (1+C_Fight_LvUpData.DamChange[9]));
                enemyHealth.TakeDamage(MY_damagePerHit, 9, 1);
                if (C_Fight_LvUpData.LvUp_9[2] >= 1&&if_FeiChuQu)
                {
                    enemyHealth.Do_beiTui(100,0.51f);
                }
                if (C_Fight_LvUpData.LvUp_9[8] >= 1)
                {
                    enemyHealth.add_Stun(0.7f);
                }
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

    /// <summary>
    /// Each run hits every listed target, then asks Timer to call it again in 0.5 s. Unity's
    /// overloaded equality makes a destroyed component compare equal to null, and that is how a
    /// pending call ends the chain.
    /// </summary>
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
                        // Ticks leave out BaseDamChange[9]. With Atk_U = 10 and DamChange[9] = 0.5
                        // a tick is (8 + 3) * 1.5 = 16.5, so 16.
                        int MY_damagePerHit = (int)((damagePerHit  + C_Fight_LvUpData.Atk_U*0.3) *
                                                    (1+C_Fight_LvUpData.DamChange[9]));
                        enemyHealth.TakeDamage(MY_damagePerHit, 9, 1);
                        if (C_Fight_LvUpData.LvUp_9[1]>=1)
                        {
                            enemyHealth.TakeDamage(MY_damagePerHit, 9,5);
                        }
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
