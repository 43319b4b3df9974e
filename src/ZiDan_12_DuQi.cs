/*
 * Poisons each "Enemy"-tagged collider entering this trigger, except Collider2D_Self, and the
 * cloud destroys itself 3s after Start.
 */
using UnityEngine;

/// <summary>
/// 毒虫的毒气：碰到的其他怪物（不包括毒虫自己）中毒，层数随怪物培育师的效果提升，3秒后消失
/// </summary>
public class ZiDan_12_DuQi : MonoBehaviour
{
    public Collider2D Collider2D_Self;
    private int howPoison = 2;

    void Start()
    {
        Destroy(gameObject, 3f);
    }

    void OnTriggerEnter2D(Collider2D other)
    {
        // Worked example: with DamChange[12] at 0.5, 2 × 1.5 gives 3 stacks; the int cast
        // truncates, so 0.25 gives 2.5, which becomes 2.
        if (other.CompareTag("Enemy") && other != Collider2D_Self)
        {
            // Learn_12_0 raises DamChange[12] by 0.5 for each "+50%" of effect.
            other.GetComponent<Health>().change_poison((int)(howPoison * (1 + C_Fight_LvUpData.DamChange[12])));
        }
    }
}
