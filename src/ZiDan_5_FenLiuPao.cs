using UnityEngine;
using DG.Tweening;

// 分流炮：放大后销毁
public class ZiDan_5_FenLiuPao : MonoBehaviour
{
    private int attackDamage = 30; // 攻击伤害
    private int howPoison = 5; // 中毒层数

    /// <summary>
    /// The object is destroyed when the grow from 0.3 to full size finishes, so enemies are hit
    /// only during those 0.3s. Each 2_5 learn makes full size 60% larger.
    /// </summary>
    void Start()
    {
        float tScale = 1 + 0.6f * C_Fight_LvUpData.LvUp_2[5];//范围+60%
        // 初始化变换属性
        transform.localScale = new Vector2(0.3f * tScale, 0.3f * tScale);
        // 放大动画
        transform.DOScale(new Vector2(tScale, tScale), 0.3f).OnComplete(() =>
        {
            Destroy(gameObject);
        });
    }

    private void OnTriggerEnter2D(Collider2D other)
    {
        // 碰撞伤害
        if (other.CompareTag("Enemy"))
        {
            Health health = other.GetComponent<Health>();
            if (health != null)
            {
                int finalDam = (int)((attackDamage + C_Fight_LvUpData.BaseDamChange[2] + C_Fight_LvUpData.Atk_U) * (1 + C_Fight_LvUpData.DamChange[2]));
                health.TakeDamage(finalDam, 2, 1);
                if (C_Fight_LvUpData.LvUp_2[3] >= 1)//减速30%，持续4秒
                {
                    health.change_Spe_InTime(-0.3f, 4f);
                }
                if (C_Fight_LvUpData.LvUp_2[4] >= 1)//中毒5秒
                {
                    health.change_poison_InTime(howPoison, 5f);
                }
            }
        }
    }
}
