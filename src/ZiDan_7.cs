/*
 * Damages each enemy once per trigger entry. Depending on upgrades, it may double the damage as a
 * critical hit, stun the enemy, and apply timed effects before the damage.
 */
using DG.Tweening;
using UnityEngine;

public class ZiDan_7 : MonoBehaviour
{
    // Start is called before the first frame update
    private int attackDamage = 3;

    void Start()
    {
        
    }

    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.CompareTag("Enemy"))
        {
            Health enemyHealth = other.GetComponent<Health>();
            if (enemyHealth != null)
            {
                // Example: Atk_U 10, BaseDamChange 0 and DamChange 0 give (3+3)*1 = 6.
                int finalDam = (int)((attackDamage + C_Fight_LvUpData.BaseDamChange[7] + C_Fight_LvUpData.Atk_U * 0.3) * (1 + C_Fight_LvUpData.DamChange[7]));

                // Random.Range(0, 100) returns 0..99, so this check passes 15 times in 100 and the
                // stun check below passes 5 times in 100.
                if (C_Fight_LvUpData.LvUp_7[2] >= 1 && UnityEngine.Random.Range(0, 100) < 15)    //会心一击
                {
                    finalDam *= 2;
                }
                if (C_Fight_LvUpData.LvUp_7[3] >= 1 && UnityEngine.Random.Range(0, 100) < 5)    //眩晕
                {
                    enemyHealth.add_Stun(0.3f);
                }
                if (C_Fight_LvUpData.LvUp_7[6] >= 1)             //降疗效果
                {
                    enemyHealth.set_jianLiao_time(7);
                }
                if (C_Fight_LvUpData.LvUp_7[7] >= 1)
                {
                    enemyHealth.change_BeDamUp_InTime(0, 0.2f, 5);
                }
                enemyHealth.TakeDamage(finalDam, 7, 3);
            }
        }
    }
}
