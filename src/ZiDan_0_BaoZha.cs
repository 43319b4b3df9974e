/*
 * Short explosion that damages every enemy trigger it touches during its 1s life, with no hit
 * limit.
 */
using DG.Tweening;
using UnityEngine;

public class ZiDan_0_BaoZha : MonoBehaviour
{
    private int attackDamage = 5; // 延迟处理造成的伤害值
    public int whichZiDanDam = 0;

    // Start is called before the first frame update
    void Start()
    {
        // Any level of upgrade 10 gives the same 1.6 scale.
        if (C_Fight_LvUpData.LvUp_0[10] >= 1) //被动：爆炸成长。放大
        {
            transform.localScale = new Vector2(1.6f, 1.6f);
        }

        Destroy(gameObject, 1f);
    }

    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.CompareTag("Enemy"))
        {
            // 减少击中次数并对敌人造成延迟伤害
            Health enemyHealth = other.GetComponent<Health>();
            if (enemyHealth != null)
            {

                // Example: Atk_U 10, DamChange[0] 1 gives (5 + 10) * 1.1 = 16.5, truncated to 16.
                int BeDam = (int)((attackDamage + C_Fight_LvUpData.Atk_U) * (1 + C_Fight_LvUpData.DamChange[0] * 0.1));
                enemyHealth.TakeDamage(BeDam, whichZiDanDam, 5); // 使用延迟伤害方法

            }
        }
    }
}
