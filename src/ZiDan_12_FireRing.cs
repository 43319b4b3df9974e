/*
 * A ring that lasts one second and hits each entering Enemy-tagged collider once per entry,
 * skipping Collider2D_Self.
 */
using UnityEngine;

/// <summary>
/// 召唤怪物的火环：对碰到的其他怪物（不包括放出它的怪物）造成一次火系伤害，1秒后消失
/// </summary>
public class ZiDan_12_FireRing : MonoBehaviour
{
    public Collider2D Collider2D_Self;
    private int damagePerHit = 10;

    void Start()
    {
        Destroy(gameObject, 1f);
    }

    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.CompareTag("Enemy") && other != Collider2D_Self)
        {
            // For example, with BaseDamChange[12] of 2 and DamChange[12] of 0.5: (10 + 2) × 1.5 =
            // 18.
            int finalDam = (int)((damagePerHit + C_Fight_LvUpData.BaseDamChange[12]) * (1 + C_Fight_LvUpData.DamChange[12]));
            other.GetComponent<Health>().TakeDamage(finalDam, 12, 5);
        }
    }
}
