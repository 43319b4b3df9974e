/*
 * Chains two DOTween moves: a 0.6-second local jump 100 units high to JumpEndPos, then a linear
 * roll to EndPos at 600 units per second. It is destroyed on arrival, and SetLink ends the tweens
 * if the object goes first.
 */
using DG.Tweening;
using UnityEngine;

/// <summary>
/// 滚石：跳到 JumpEndPos 后滚向 EndPos，把碰到的怪物推后并造成少量物理伤害
/// </summary>
public class ZiDan_13 : MonoBehaviour
{
    public C_Fight_Show tShow;
    public Vector2 JumpEndPos;
    public Vector2 EndPos;
    private int damagePerHit = 10;

    void Start()
    {
        transform.DOLocalJump(JumpEndPos, 100, 1, 0.6f).SetEase(Ease.Linear).SetLink(gameObject).OnComplete(() =>
        {
            transform.DOLocalMove(EndPos, 600).SetSpeedBased(true).SetEase(Ease.Linear).SetLink(gameObject).OnComplete(() =>
            {
                Destroy(gameObject);
            });
        });
    }

    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.CompareTag("Enemy"))
        {
            Health enemyHealth = other.GetComponent<Health>();
            enemyHealth.Do_beiTui(100, 0.3f);
            // Applies on every entry, during both the jump and the roll: 10 + Atk_U × 0.1,
            // truncated, so Atk_U 25 gives 12.
            enemyHealth.TakeDamage((int)(damagePerHit + C_Fight_LvUpData.Atk_U * 0.1), 99, 1);
        }
    }
}
