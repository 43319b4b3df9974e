/*
 * Split shot spawned by the basic bullet: it lives 3s, hits one enemy not already in hitEnemies,
 * deals damage and can spawn an explosion.
 */
using System.Collections.Generic;
using UnityEngine;

public class ZiDan_0_CiJi : MonoBehaviour
{
    public C_Fight_Show tShow;
    public float angle;
    public List<Collider2D> hitEnemies;

    private int attackDamage = 3;
    private int Hp = 1; // 击中次数，初始为1

    public GameObject ZiDan_0_BaoZha;

    // Start is called before the first frame update
    void Start()
    {
        Destroy(gameObject, 3f);
    }

    void OnTriggerEnter2D(Collider2D other)
    {
        // hitEnemies is the list handed over at spawn; this shot checks it but does not add to it.
        if (Hp > 0 && other.CompareTag("Enemy") && hitEnemies.Contains(other) == false)
        {
            // 减少击中次数并对敌人造成延迟伤害
            Health enemyHealth = other.GetComponent<Health>();
            if (enemyHealth != null)
            {
                // Example: Atk_U 40, DamChange_CiJi[0] 0, DamChange[0] 1 gives (3 + 2) * 1.3 =
                // 6.5, truncated to 6.
                int BeDam = (int)((attackDamage + C_Fight_LvUpData.Atk_U * 0.05) *
                    (1 + C_Fight_LvUpData.DamChange_CiJi[0] + C_Fight_LvUpData.DamChange[0]*0.3));
                enemyHealth.TakeDamage(BeDam, 0, 0); // 使用延迟伤害方法

                if (C_Fight_LvUpData.LvUp_0[8] == 1)
                {
                    MakeZiDan_0_BaoZha(transform.localPosition);
                }

                // Hp starts at 1, so the first damaging hit destroys the shot.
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
        // Same explosion setup as the basic bullet: parented under image_ZiDan_BG, drawn on top,
        // offset 20 to the right.
        GameObject tBaoZha = Instantiate(ZiDan_0_BaoZha);
        tBaoZha.transform.SetParent(tShow.image_ZiDan_BG.transform);
        tBaoZha.transform.SetAsLastSibling();
        tBaoZha.GetComponent<ZiDan_0_BaoZha>().whichZiDanDam = 0;
        tBaoZha.transform.localScale = new Vector2(1, 1);
        tBaoZha.transform.localPosition = new Vector2(bornPos.x + 20, bornPos.y);
    }
}
