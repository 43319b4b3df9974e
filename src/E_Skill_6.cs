/*
 * A trigger that lasts one second. It heals each entering Enemy-tagged collider, except
 * Collider2D_Self, by a tenth of maxHealth, truncated, so maxHealth 25 heals 2.
 */
using UnityEngine;

/// <summary>
/// 野性治疗：碰到的其他怪物（不包括放出它的怪物）回复10%生命，1秒后消失
/// </summary>
public class E_Skill_6 : MonoBehaviour
{
    public Collider2D Collider2D_Self;

    void Start()
    {
        Destroy(gameObject, 1f);
    }

    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.CompareTag("Enemy") && other != Collider2D_Self)
        {
            Health tHealth = other.GetComponent<Health>();
            tHealth.Heal((int)(tHealth.maxHealth * 0.1));
        }
    }
}
