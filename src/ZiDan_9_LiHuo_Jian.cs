/*
 * Deals one hit to each enemy entering its trigger and removes itself after ten seconds. The hit
 * adds a formula built on index 9 of the level-up tables to one built on index 5.
 */
using UnityEngine;

public class ZiDan_9_LiHuo_Jian : MonoBehaviour
{
    private int damagePerHit = 8; // 每次伤害值
    
    void Start()
    {
        Destroy(gameObject,10);
    }

    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.CompareTag("Enemy"))
        {
            Health enemyHealth = other.GetComponent<Health>();
            if (enemyHealth!=null)
            {
                int MY_damagePerHit_AllDam = (int)((damagePerHit+ C_Fight_LvUpData.BaseDamChange[9] + C_Fight_LvUpData.Atk_U*0.3) *
                                                (1+C_Fight_LvUpData.DamChange[9]));
                        
                int MY_damagePerHit_P = (int)((damagePerHit + C_Fight_LvUpData.BaseDamChange[5] + C_Fight_LvUpData.Atk_U*0.3) *
                                           (1+C_Fight_LvUpData.DamChange[5]));
                // With every bonus at zero each part is 8, so the hit is 16.
                enemyHealth.TakeDamage(MY_damagePerHit_P+MY_damagePerHit_AllDam, 9, 1);
            }
        }
    }
}
