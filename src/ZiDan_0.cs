/*
 * Drives the basic bullet: on start it rolls extra hits from upgrades and schedules its removal
 * after 3s. On each enemy trigger it deals damage and spawns follow-up effects chosen by LvUp_0,
 * LvUp_13 and module levels from tShow.tFight. Enemies it strikes go into hitEnemies, which is
 * passed to the split shots so they skip them. Each hit spends one Hp, and at zero the bullet is
 * destroyed.
 */
using System.Collections.Generic;
using UnityEngine;

public class ZiDan_0 : MonoBehaviour
{
    public C_Fight_Show tShow;

    public float angle;

    private int attackDamage = 5; // 延迟处理造成的伤害值
    private int Hp = 1; // 击中次数，初始为1
    List<Collider2D> hitEnemies = new List<Collider2D>(); // 记录已击中的物体

    public GameObject ZiDan_0_BaoZha;

    // Start is called before the first frame update
    void Start()
    {
        if (C_Fight_LvUpData.LvUp_0[9] >= 1) //被动：破甲穿杖。增加击中次数
        {
            Hp += C_Fight_LvUpData.LvUp_0[9];
        }

        // Module 47 counts when its level is 0 or higher; on a 50% roll it adds 1 + level hits, so
        // level 2 adds 3.
        if (tShow.tFight.tMoZu_Lv(47) >= 0 && Random.Range(0, 100) < 50) //被动：淬火魔剑。50%几率增加击中次数
        {
            Hp += 1 + tShow.tFight.tMoZu_Lv(47);
        }

        Destroy(gameObject, 3f);
    }

    void OnTriggerEnter2D(Collider2D other)
    {
        if (Hp > 0 && other.CompareTag("Enemy"))
        {
            // 减少击中次数并对敌人造成延迟伤害
            Health enemyHealth = other.GetComponent<Health>();

            if (enemyHealth != null)
            {
                // The bullet itself does not skip listed enemies; the list only filters the split
                // shots.
                hitEnemies.Add(other);

                // Module 6's level is the stun chance in percent: level 20 stuns on rolls 0 to 19.
                if (tShow.tFight.tMoZu_Lv(6) >= 0 && Random.Range(0,100) < tShow.tFight.tMoZu_Lv(6))
                {
                    enemyHealth.add_Stun(1);
                }

                // Example: Atk_U 30, BaseDamChange[0] 0, DamChange[0] 1 gives (5 + 0 + 3) * 2 =
                // 16; the cast truncates toward zero.
                int BeDam = (int)((attackDamage + C_Fight_LvUpData.BaseDamChange[0] + C_Fight_LvUpData.Atk_U * 0.1)
                    * (1 + C_Fight_LvUpData.DamChange[0]));
                enemyHealth.TakeDamage(BeDam,0,0); // 使用延迟伤害方法

                // Split shots start at this bullet's position: upgrade 1 adds two at ±10°, upgrade
                // 2 adds four at ±45° and ±135°.
                if (C_Fight_LvUpData.LvUp_0[1] == 1)
                {
                    tShow.MakeZiDan_Animation_CiJi(0, transform.localPosition, angle - 10f, hitEnemies);
                    tShow.MakeZiDan_Animation_CiJi(0, transform.localPosition, angle + 10f, hitEnemies);
                }

                if(C_Fight_LvUpData.LvUp_0[2] == 1)
                {
                    tShow.MakeZiDan_Animation_CiJi(0, transform.localPosition, angle - 45f, hitEnemies);
                    tShow.MakeZiDan_Animation_CiJi(0, transform.localPosition, angle + 45f, hitEnemies);

                    tShow.MakeZiDan_Animation_CiJi(0, transform.localPosition, angle - 135f, hitEnemies);
                    tShow.MakeZiDan_Animation_CiJi(0, transform.localPosition, angle + 135f, hitEnemies);

                }

                if(C_Fight_LvUpData.LvUp_0[7] == 1)
                {
                    MakeZiDan_0_BaoZha(transform.localPosition);
                }

                //天赋-魔神降临-灭世绝剑-> 几率灭世绝剑
                if (C_Fight_LvUpData.LvUp_13[5] == 1 && Random.Range(0, 100) < 2)
                {
                    tShow.MakeZiDan_13_One(0);
                }

                // Hp is spent only on enemies that have a Health component.
                Hp--;
                if (Hp <= 0)
                {
                    Destroy(gameObject);
                }

            }
        }
    }
    void MakeZiDan_0_BaoZha(Vector2 bornPos)
    {
        GameObject tBaoZha = Instantiate(ZiDan_0_BaoZha);
        // Placed under image_ZiDan_BG and drawn after its siblings; this bullet's localPosition is
        // used as a position in that parent's space, shifted 20 to the right.
        tBaoZha.transform.SetParent(tShow.image_ZiDan_BG.transform);
        tBaoZha.transform.SetAsLastSibling();
        tBaoZha.GetComponent<ZiDan_0_BaoZha>().whichZiDanDam = 0;
        // Scale is set to 1 here; ZiDan_0_BaoZha.Start can later enlarge it to 1.6.
        tBaoZha.transform.localScale = new Vector2(1, 1);
        tBaoZha.transform.localPosition = new Vector2(bornPos.x + 20, bornPos.y);
    }
}
