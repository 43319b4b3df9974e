/*
 * A short-lived hit that damages each enemy entering its trigger during the 0.3 seconds before it
 * is destroyed.
 */
using UnityEngine;

/// <summary>
/// 初代魔U（OtherManDo_0）的一次攻击：对碰到的怪物造成 attackDamage 点物理伤害
/// </summary>
public class ZiDan_other_7_MoZuMan0 : MonoBehaviour
{
    public int attackDamage = 10;

    void Start()
    {
        Destroy(gameObject, 0.3f);
    }

    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.CompareTag("Enemy"))
        {
            other.GetComponent<Health>().TakeDamage(attackDamage, 99, 1);
        }
    }
}
