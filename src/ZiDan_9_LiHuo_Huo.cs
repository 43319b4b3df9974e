/*
 * A burning area that lasts ten seconds and damages every enemy inside it every half second;
 * entering does not cause a hit. The trigger callbacks maintain _targets. DamageLoop reschedules
 * itself through Timer until the destroyed component compares equal to null.
 */
using System.Collections.Generic;
using UnityEngine;

public class ZiDan_9_LiHuo_Huo : MonoBehaviour
{
    private int damagePerHit = 8; // 每次伤害值
    private List<Collider2D> _targets = new List<Collider2D>(); // 存储被锁定的敌人
    
    void Start()
    {
        DamageLoop(); 
        Destroy(gameObject,10);
    }

    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.CompareTag("Enemy"))
        {
            _targets.Add(other); 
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
                        int MY_damagePerHit_AllDam = (int)((damagePerHit+ C_Fight_LvUpData.BaseDamChange[9] + C_Fight_LvUpData.Atk_U*0.3) *
                                                    (1+C_Fight_LvUpData.DamChange[9]));
                        
                        int MY_damagePerHit_P = (int)((damagePerHit + C_Fight_LvUpData.BaseDamChange[5] + C_Fight_LvUpData.Atk_U*0.3) *
                                                    (1+C_Fight_LvUpData.DamChange[5]));
                        
                        // Each tick is a fifth of the sum of two formulas, one built on index 9
                        // and one on index 5 of the level-up tables. With every bonus at zero both
                        // give 8, so the tick is (8 + 8) * 0.2 = 3.2, truncated to 3.
                        int MY_damagePerHit = (int)((MY_damagePerHit_P + MY_damagePerHit_AllDam)*0.2);
                        enemyHealth.TakeDamage(MY_damagePerHit, 9,5);
                    }
                }
            }
        }

        // 0.5 秒后继续下一次循环
        Timer.Wait(0.5f, () => DamageLoop());
    }

}
