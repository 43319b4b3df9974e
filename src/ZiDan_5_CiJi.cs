/*
 * Lingers for four seconds, or six with LvUp_5[2] at 1, and damages each overlapping enemy every
 * 0.5 seconds. It uses the orbiting flames' formula, except that its bonus term also includes
 * BaseDamChange. On destruction it may call tFight.ZiDan_5_OneShot_CiJi at its position. The
 * trigger callbacks maintain _targets for DamageLoop.
 */
using System.Collections.Generic;
using UnityEngine;
public class ZiDan_5_CiJi : MonoBehaviour
{
    /// <summary>
    /// Assigned by ZiDan_5 when it spawns this object, and read only in OnDestroy.
    /// </summary>
    public C_Fight tFight;
    private int LiveTime = 4;
    // Start is called before the first frame update
    private int damagePerHit= 8;
    private List<Collider2D> _targets = new List<Collider2D>();

    void Start()
    {
        DamageLoop();
        if(C_Fight_LvUpData.LvUp_5[2] == 1)
        {
            LiveTime = 6;

        }
        // LiveTime秒后自动销毁
        Destroy(gameObject, LiveTime);
    }

    void OnDestroy()
    {
        // Random.Range(0, 200) returns 0..199 and only 0 passes, giving a one-in-200 chance per
        // destroyed flame.
        if(C_Fight_LvUpData.LvUp_5[3] == 1 && UnityEngine.Random.Range(0, 200) < 1)
        {
            tFight.ZiDan_5_OneShot_CiJi(this.transform.localPosition);
        }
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
                        int finalDam = (int)((damagePerHit + C_Fight_LvUpData.BaseDamChange[5] + C_Fight_LvUpData.Atk_U*0.3) * (1 + C_Fight_LvUpData.DamChange[5]));
                        if(C_Fight_LvUpData.LvUp_5[4] == 1)//有神秘一击
                        {
                            // Example: BaseDamChange 2, Atk_U 10 and DamChange 0 give a base of
                            // (8+2+3) = 13 and a bonus of (int)(13*1.5) = 19, for 32 in total.
                            finalDam += (int)((damagePerHit + C_Fight_LvUpData.BaseDamChange[5] + C_Fight_LvUpData.Atk_U * 0.3) * 1.5);
                        }
                        enemyHealth.TakeDamage(finalDam,5, 5);
                        if (C_Fight_LvUpData.LvUp_5[7] >= 1 && enemyHealth.tE_C.EnemyType == 0)
                        {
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

}
