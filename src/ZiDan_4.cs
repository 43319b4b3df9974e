/*
 * Moves a projectile right along its starting row to local x 1100 and destroys it on arrival,
 * while every 0.15 seconds it damages each overlapping enemy. The trigger callbacks keep _targets
 * up to date for the damage loop. They also switch the speed between 700 and 450 depending on how
 * many enemies overlap. Upgrade levels in C_Fight_LvUpData add knockback, a timed effect, and an
 * eight-way spawn when the projectile touches a ZiDan_3 object.
 */
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;

public class ZiDan_4 : MonoBehaviour
{
    public C_Fight_Show tShow;
    private Tweener moveTween;
    private Vector2 EndPos;
    /// <summary>
    /// Units per second, since the tween is speed-based. The trigger handlers compare against
    /// exactly 700 and 450, so any other value passed to change_Spe turns the automatic switching
    /// off.
    /// </summary>
    private int Speed = 700;

    [Header("配置参数")]
    private int damagePerHit= 10;       // 每次伤害值
    private string targetTag = "Enemy";
    private List<Collider2D> _targets = new List<Collider2D>();

    void Start()
    {

        // 初始化目标运动
        EndPos = new Vector2(1100, this.transform.localPosition.y);
        StartMovement();
        // 启动伤害循环
        DamageLoop();
    }

    void StartMovement()
    {
        // 使用 DOTween 移动物体到固定坐标 (1100, 当前y)
        moveTween = transform.DOLocalMove(EndPos, Speed, false)
         .SetSpeedBased(true)
         .SetEase(Ease.Linear)
         .SetLink(gameObject)
         .OnComplete(() =>
         {
             // 子弹抵达终点后销毁
             Destroy(gameObject);
         });

    }

    public void change_Spe(int how)
    {
        // The new speed only takes effect by restarting the tween from the current position toward
        // the same EndPos. The old tween is killed first so two tweens never drive the transform
        // at once.
        Speed = how;
        if (moveTween != null && moveTween.IsActive())               // 仅当移动进行时才杀死
        {
            moveTween.Kill();
        }
        StartMovement();
    }

    void OnTriggerEnter2D(Collider2D other)
    {

        if (other.CompareTag(targetTag))//撞到怪，加入目标列表
        {
            _targets.Add(other);
            // Slows down once five or more enemies overlap; for example, the fifth enemy entering
            // at 700 drops the speed to 450.
            if (_targets.Count >= 5 && Speed == 700)
            {
                change_Spe(450);
            }
            if (C_Fight_LvUpData.LvUp_4[3] >= 1)//飞剑进阶，后退
            {
                other.GetComponent<Health>().Do_beiTui(30, 0.2f);
            }
            if (C_Fight_LvUpData.LvUp_4[6] >= 1)//飞剑进阶，占卜
            {
                other.GetComponent<Health>().change_BeDamUp_InTime(0, 1, 10);
            }
        }
        if (C_Fight_LvUpData.LvUp_4[4] >= 1)
        {
            if (other.CompareTag("ZiDan_3"))
            {
                for (int i = 0; i < 8; i++)
                {
                    // Makes eight spawns with angles 0, 45, ... 315, starting 50 units right of
                    // the projectile.
                    tShow.MakeZiDan_Animation_CiJi(4, new Vector2(this.transform.localPosition.x + 50, this.transform.localPosition.y), 45 * i, null);
                }
            }
        }
    }

    void OnTriggerExit2D(Collider2D other)
    {
        if (other.CompareTag(targetTag))//离开怪，移出目标列表
        {
            _targets.Remove(other);
        }
        // Runs for any exiting collider; with four enemies left at speed 450, the speed goes back
        // to 700.
        if (_targets.Count <5 && Speed == 450)
        {
            change_Spe(700);
        }
    }
    void DamageLoop()
    {
        // 对象销毁后停止循环
        if (this == null)
        {
            return;
        }
        if (_targets.Count > 0)
        {
            //对所有目标造成伤害
            for(int i =0;i< _targets.Count; i++)
            {
                var targetCollider = _targets[i];
                if (targetCollider != null)
                {
                    // 获取目标的 Health 组件
                    Health enemyHealth = targetCollider.GetComponent<Health>();
                    if (enemyHealth != null)
                    {
                        // Truncated to int; for example, BaseDamChange 0, Atk_U 5 and DamChange
                        // 0.2 give (10+0+5)*1.2 = 18.
                        int finalDam = (int)((damagePerHit + C_Fight_LvUpData.BaseDamChange[4]+ C_Fight_LvUpData.Atk_U) * (1 + C_Fight_LvUpData.DamChange[4]));
                        //飞剑补正
                        enemyHealth.TakeDamage(finalDam,4,3);
                    }
                }
            }

        }

        Timer.Wait(0.15f, () =>  // 0.15秒后执行内部逻辑
        {
            DamageLoop();  // 继续下一次循环
        });
    }
}
