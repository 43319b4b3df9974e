using UnityEngine;

// 爆熊攻击体：伤害并眩晕
public class ZiDan_6_BaoXiong_AttackBody : MonoBehaviour
{
    private int attackDamage = 30; // 攻击伤害
    private int howPoison = 5; // 中毒层数

    void Start()
    {
        
    }

    private void OnTriggerEnter2D(Collider2D other)
    {
        // 碰撞伤害
        if (other.CompareTag("Enemy"))
        {
            Health health = other.GetComponent<Health>();
            if (health != null)
            {
                // Each trigger entry deals damage again; with 1_4 it also adds 1.5s of stun, and
                // with 1_7 poison for 5s.
                int finalDam = (int)((attackDamage + C_Fight_LvUpData.BaseDamChange[1] + C_Fight_LvUpData.Atk_U) * (1 + C_Fight_LvUpData.DamChange[1]));
                health.TakeDamage(finalDam, 1, 1);
                if (C_Fight_LvUpData.LvUp_1[4] >= 1)
                {
                    health.add_Stun(1.5f);
                }
                if (C_Fight_LvUpData.LvUp_1[7] >= 1)
                {
                    health.change_poison_InTime(howPoison, 5f);
                }
            }
        }
    }
}
