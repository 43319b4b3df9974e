/*
 * Handles one bullet's trigger contacts: a hit on an Enemy-tagged collider with a Health component
 * deals damage scaled by C_Fight_LvUpData.DamChange[0], may spawn split bullets through tShow
 * fanned around angle, and then destroys the bullet. Hp counts the hits left, starting at 1, so
 * the first qualifying hit ends the bullet; Start also destroys it after 3 seconds if nothing is
 * hit.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using TMPro;


// 子弹：命中伤害、分裂与销毁
public class ZiDan_Attack : MonoBehaviour
{
    // --------------------------- 目标变量 ---------------------------
    private Vector3 _targetPos;
    public float angle;
    // 特效表现组件
    public C_Fight_Show tShow;
    // --------------------------- 逻辑控制变量 ---------------------------
    private int attackDamage = 30;
    /// <summary>
    /// Remaining hits; the Hp check in OnTriggerEnter2D also ignores contacts that arrive after
    /// Destroy was called in the same frame, since Unity removes the object only later.
    /// </summary>
    private int Hp = 1;
    // 记录当前子弹已命中的敌人碰撞体，传给分裂子弹
    private List<Collider2D> hitEnemies = new List<Collider2D>();

    




    void Start()
    {
        // 自毁计时器
        Destroy(gameObject, 3f);
    }

    /// 设置子弹的目标坐标
    public void SetTarget(Vector2 target)
    {
        _targetPos = target;
    }

    // --------------------------- 碰撞响应 ---------------------------

    // 碰撞响应 
    private void OnTriggerEnter2D(Collider2D other)
    {

        // 如果存在
        if (Hp > 0)
        {
            // 只对标记为Enemy的物体生效 
            if (other.CompareTag("Enemy"))
            {
                Health health = other.GetComponent<Health>();
                if (health != null)
                {
                    // Recording the target before spawning splits means the list handed to each
                    // split bullet already holds the enemy just hit.
                    hitEnemies.Add(other);
                    // 伤害加成计算
                    // The cast truncates the damage. With DamChange[0] at 0.25, 30 * 1.25 = 37.5
                    // gives 37 damage.
                    int attackDamageForm = (int)(attackDamage * (1d + C_Fight_LvUpData.DamChange[0]));
                    health.TakeDamage(attackDamageForm, 0, 0);


                    // 开关性增益
                    // 产生两条偏转方向的二级分裂子弹
                    if (C_Fight_LvUpData.LvUp_0[1] == 1)
                    {
                        // With angle 10 this gives split bullets at -20 and 40 degrees.
                        float fenliuJiaoDu = 30;
                        float QianJiaoDu = angle - fenliuJiaoDu;
                        tShow.MakeZiDan_Animation_CiJi(0, transform.localPosition, QianJiaoDu, hitEnemies);
                        float HouJiaoDu = angle + fenliuJiaoDu;
                        tShow.MakeZiDan_Animation_CiJi(0, transform.localPosition, HouJiaoDu, hitEnemies);
                    }

                    // 产生四条偏转方向的二级分裂子弹
                    if (C_Fight_LvUpData.LvUp_0[2] == 1)
                    {
                        // With angle 10 the four splits go to -35, 55, -80 and 100; if both
                        // upgrades are on, six splits spawn from one hit.
                        float fenliuJiaoDu = 45;
                        float QianJiaoDu = angle - fenliuJiaoDu;
                        float QianJiaoDu_Vice = angle - (2f* fenliuJiaoDu);
                        float HouJiaoDu = angle + fenliuJiaoDu;
                        float HouJiaoDu_Vice = angle + (2f* fenliuJiaoDu);

                        tShow.MakeZiDan_Animation_CiJi(0, transform.localPosition, QianJiaoDu, hitEnemies);
                        tShow.MakeZiDan_Animation_CiJi(0, transform.localPosition, HouJiaoDu, hitEnemies);
                        tShow.MakeZiDan_Animation_CiJi(0, transform.localPosition, QianJiaoDu_Vice, hitEnemies);
                        tShow.MakeZiDan_Animation_CiJi(0, transform.localPosition, HouJiaoDu_Vice, hitEnemies);
                    }


                    // 命中后扣减次数，次数耗尽后销毁
                    Hp -= 1;
                    if (Hp <= 0)
                    {
                        Destroy(gameObject);
                    }
                }
            }
        }
        


    }

}
