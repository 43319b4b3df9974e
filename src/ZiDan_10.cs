/*
 * On Start it adds LvUp_10[3] to its hit count and grants LvUp_10[1] energy. It then damages
 * entering enemies until the count runs out or 4 seconds pass.
 */
using UnityEngine;

/// <summary>
/// 魔能球：沿 angle 飞行，碰到怪物造成能量伤害，穿透 Hp 只怪物后消失
/// </summary>
public class ZiDan_10 : MonoBehaviour
{
    public C_Fight_Show tShow;
    public float angle;
    private int damagePerHit = 15;
    private int Hp = 1;

    void Start()
    {
        Hp += C_Fight_LvUpData.LvUp_10[3];//穿透+1
        if (C_Fight_LvUpData.LvUp_10[1] >= 1)//每发射1枚魔能球，获得1能量
        {
            tShow.tFight.tFightSpell.change_Mp(C_Fight_LvUpData.LvUp_10[1]);
        }
        Destroy(gameObject, 4f);
    }

    void OnTriggerEnter2D(Collider2D other)
    {
        // Checking Hp first stops extra hits in the frame before Destroy takes effect.
        if (Hp > 0 && other.CompareTag("Enemy"))
        {
            Hp--;
            // For example, with BaseDamChange 0, Atk_U 10 and DamChange 0.2: (15 + 0 + 3) × 1.2 =
            // 21.6, truncated to 21.
            int finalDam = (int)((damagePerHit + C_Fight_LvUpData.BaseDamChange[10] + C_Fight_LvUpData.Atk_U * 0.3) * (1 + C_Fight_LvUpData.DamChange[10]));
            other.GetComponent<Health>().TakeDamage(finalDam, 10, 3);
            if (Hp <= 0)
            {
                Destroy(gameObject);
            }
        }
    }
}
