/*
 * Damages each enemy collider overlapping this object every 0.15 seconds. It uses half of a
 * formula in which attack also counts at half. The trigger callbacks add and remove colliders in
 * _targets, which DamageLoop reads on each pass; Start only launches the loop.
 */
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;

public class ZiDan_4_CiJi : MonoBehaviour
{
    private Tweener moveTween;
    private Vector2 EndPos;
    // Start is called before the first frame update
    private int Speed = 700;

    [Header("配置参数")]
    private int damagePerHit= 10;       // 每次伤害值
    private string targetTag = "Enemy";
    private List<Collider2D> _targets = new List<Collider2D>();

    void Start()
    {

        // 启动伤害循环
        DamageLoop();
    }

    void StartMovement()
    {
        // 使用 DOTween 移动物体到终点坐标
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
    void OnTriggerEnter2D(Collider2D other)
    {

        if (other.CompareTag(targetTag))//撞到怪，加入目标列表
        {
            _targets.Add(other);
        }
    }

    void OnTriggerExit2D(Collider2D other)
    {
        if (other.CompareTag(targetTag))//离开怪，移出目标列表
        {
            _targets.Remove(other);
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
                // Colliders destroyed after entering also compare equal to null and are skipped.
                if (targetCollider != null)
                {
                    // 获取目标的 Health 组件
                    Health enemyHealth = targetCollider.GetComponent<Health>();
                    if (enemyHealth != null)
                    {
                        // Example: BaseDamChange 0, Atk_U 10 and DamChange 0 give
                        // (int)(0.5*(10+0+5)*1) = 7.
                        int finalDam = (int)(0.5*(damagePerHit + C_Fight_LvUpData.BaseDamChange[4] + C_Fight_LvUpData.Atk_U*0.5) * (1 + C_Fight_LvUpData.DamChange[4]));
                        enemyHealth.TakeDamage(finalDam,4,3);
                    }
                }
            }

        }

        // Repeats every 0.15 s while the object exists.
        Timer.Wait(0.15f, () =>  // 0.15秒后执行内部逻辑
        {
            DamageLoop();  // 继续下一次循环
        });
    }
}
