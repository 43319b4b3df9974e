/*
 * A poison area that lives 7 seconds. It slows each tagged collider by 0.7 on entry and gives the
 * same 0.7 back on exit. Every 0.25s it deals damagePerHit to each collider still in _targets. The
 * HashSet holds one entry per collider even if entry fires twice.
 */
using System.Collections.Generic;
using UnityEngine;

// 毒蛋
public class ZiDan_DuDan : MonoBehaviour
{
    [Header("配置参数")]
    public int damagePerHit = 5;
    public string targetTag = "Enemy";
    private Vector3 _targetPos;

    private HashSet<Collider2D> _targets = new HashSet<Collider2D>();

    void Start()
    {

        DamageLoop();
        Destroy(gameObject, 7);
    }

    /// 设置子弹的目标坐标
    public void SetTarget(Vector2 target)
    {
        _targetPos = target;
    }

    // --------------------------- 碰撞响应 ---------------------------
    private void OnTriggerEnter2D(Collider2D other)
    {

        if (other.CompareTag(targetTag))
        {
            _targets.Add(other);

            Health healthChange = other.GetComponent<Health>();
            if (healthChange != null)
            {
                healthChange.change_Spe(-0.7f);
            }
        }
    }

    private void OnTriggerExit2D(Collider2D other)
    {
        if (other.CompareTag(targetTag))
        {
            _targets.Remove(other);

            // Only a collider with targetTag got the slow on entry, so only it gets the speed back.
            Health healthChange = other.GetComponent<Health>();
            if (healthChange != null)
            {
                healthChange.change_Spe(0.7f);
            }
        }
    }



    void DamageLoop()
    {
        // 对象销毁后停止循环
        if (this == null)
        {
            // This check runs on the first timer callback after the object is destroyed, which
            // ends the loop.
            return;
        }

        foreach (var target in _targets)
        {
            // A collider destroyed while inside stays in the set and compares equal to null, so it
            // is skipped here.
            if (target != null && target.TryGetComponent<Health>(out var health))
            {
                health.TakeDamage(damagePerHit, 0, 4);
            }
        }
        Timer.Wait(0.25f, () =>
        {
            DamageLoop();
        });

    }
}
