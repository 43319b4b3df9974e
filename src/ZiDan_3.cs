/*
 * Lays down a field that lives LiveTime seconds. Every perTime seconds it damages and slows each
 * enemy collider inside its trigger. With LvUp_3[6] it also strikes a random enemy once a second.
 * Trigger enter and exit keep _targets matched to the colliders inside, and each damage tick reads
 * that list.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 电磁圈：在目标区域持续造成电系伤害并减速圈里的怪物
/// </summary>
public class ZiDan_3 : MonoBehaviour
{
    public C_Fight tFight;
    private int damagePerHit = 8;
    private float LiveTime = 4;
    private List<Collider2D> _targets = new List<Collider2D>();

    void Start()
    {
        // LiveTime is raised before Destroy is scheduled from it, so one level here gives 4 + 3 =
        // 7 seconds of life.
        LiveTime += 3 * C_Fight_LvUpData.LvUp_3[5];//时长+3秒
        float tScale = 1 + 0.5f * C_Fight_LvUpData.LvUp_3[1];//范围+50%
        transform.localScale = new Vector2(tScale, tScale);
        Destroy(gameObject, LiveTime);
        DamageLoop();
        if (C_Fight_LvUpData.LvUp_3[6] >= 1)
        {
            LeiJi_Loop();
        }
    }

    void DamageLoop()
    {
        // 伤害频率翻倍：间隔减半
        float perTime = C_Fight_LvUpData.LvUp_3[4] >= 1 ? 0.25f : 0.5f;
        Timer.Wait(perTime, () =>
        {
            if (this == null)
            {
                return;
            }
            // Example: with no bonuses, Atk_U 50 and DamChange 0, the result is (8 + 0 + 5) * 1 =
            // 13; the int cast truncates any fraction.
            int finalDam = (int)((damagePerHit + C_Fight_LvUpData.BaseDamChange[3] + C_Fight_LvUpData.Atk_U * 0.1) * (1 + C_Fight_LvUpData.DamChange[3]));
            // The loop walks a copy of the list, so trigger exits during the loop can't break the
            // enumeration.
            foreach (Collider2D target in _targets.ToArray())
            {
                if (target != null)
                {
                    Health enemyHealth = target.GetComponent<Health>();
                    // 减速30%，每个减速学习再+20%
                    enemyHealth.change_Spe_InTime(-(0.3f + 0.2f * C_Fight_LvUpData.LvUp_3[2]), perTime);
                    enemyHealth.TakeDamage(finalDam, 3, 2);
                }
            }
            // Each tick schedules the next, so the loop ends only when the null check above finds
            // this object destroyed.
            DamageLoop();
        });
    }

    //每秒对随机1个敌人雷击
    void LeiJi_Loop()
    {
        Timer.Wait(1f, () =>
        {
            if (this != null)
            {
                // Each strike asks tShow for a random enemy position and makes other-bullet 1
                // there. The next strike is scheduled only while this object exists.
                tFight.tShow.MakeZiDan_other(1, tFight.tShow.randomEnemy_Pos(), 3);
                LeiJi_Loop();
            }
        });
    }

    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.CompareTag("Enemy"))
        {
            _targets.Add(other);
        }
    }

    void OnTriggerExit2D(Collider2D other)
    {
        if (other.CompareTag("Enemy"))
        {
            _targets.Remove(other);
        }
    }
}
