/*
 * A trigger that lasts one second. Each Enemy-tagged collider that enters it, except
 * Collider2D_Self, gets +0.8 speed for 5 seconds through change_Spe_InTime.
 */
using UnityEngine;

/// <summary>
/// 煽动：碰到的其他怪物（不包括放出它的怪物）在5秒内速度+80%，1秒后消失
/// </summary>
public class E_Skill_5 : MonoBehaviour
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
            other.GetComponent<Health>().change_Spe_InTime(0.8f, 5f);
        }
    }
}
