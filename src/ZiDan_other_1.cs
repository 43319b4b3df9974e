/*
 * A strike that gathers the enemies entering its trigger, hits each once 0.1s after it is made,
 * and is destroyed at 0.6s.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 雷光柱：落下后对范围内的怪物造成一次电系伤害，whichZiDanDam 是统计伤害的来源
/// </summary>
public class ZiDan_other_1 : MonoBehaviour
{
    public int whichZiDanDam = 99;
    private int damagePerHit = 40;
    private List<Collider2D> _targets = new List<Collider2D>();

    void Start()
    {
        // The 0.1s delay gives trigger entry events time to fill _targets before the single hit.
        Timer.Wait(0.1f, () =>
        {
            // Example: Atk_U 100 with no other bonuses gives (40 + 0 + 30) * 1 = 70 damage.
            int finalDam = (int)((damagePerHit + C_Fight_LvUpData.BaseDamChange[14] + C_Fight_LvUpData.Atk_U * 0.3) * (1 + C_Fight_LvUpData.DamChange[14]));
            foreach (Collider2D target in _targets.ToArray())
            {
                if (target != null)
                {
                    if (C_Fight_LvUpData.LvUp_14[2] >= 1)//电麻痹：眩晕0.3秒
                    {
                        target.GetComponent<Health>().add_Stun(0.3f);
                    }
                    target.GetComponent<Health>().TakeDamage(finalDam, whichZiDanDam, 2);
                }
            }
        });
        Destroy(gameObject, 0.6f);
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
}
