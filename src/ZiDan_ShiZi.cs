using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

// 向上移动，持续伤害并减速
public class ZiDan_ShiZi : MonoBehaviour
{
    [Header("配置参数")]
    public int damagePerHit = 5;
    public string targetTag = "Enemy";

    private HashSet<Collider2D> _targets = new HashSet<Collider2D>();
    private bool if_DamageLoop;

    private void Start()
    {
        // Moves straight up to local y 1100 over 10s, then is destroyed.
        Vector2 ToPos = new Vector2(transform.localPosition.x, 1100);
        transform.DOLocalMove(ToPos, 10f).SetEase(Ease.Linear).SetLink(gameObject).OnComplete(() =>
        {
            Destroy(gameObject);
        });
    }

    private void OnTriggerEnter2D(Collider2D other)
    {

        if (other.CompareTag(targetTag))
        {
            _targets.Add(other);
            // The damage loop starts only when none is running. The loop itself stops once the set
            // is empty at a tick, so a later entry restarts it.
            if (!if_DamageLoop)
            {
                DamageLoop();
            }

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

            Health healthChange = other.GetComponent<Health>();
            if (healthChange != null)
            {
                healthChange.change_Spe(0.7f);
            }
        }
    }



    void DamageLoop()
    {
        // The loop runs while the object exists and holds a target.
        if_DamageLoop = this != null && _targets.Count > 0;
        if (if_DamageLoop)
        {
            foreach (var target in _targets)
            {
                if (target != null && target.TryGetComponent<Health>(out var health))
                {
                    health.TakeDamage(damagePerHit, 0, 1);
                }
            }

            // The loop repeats every 0.1s while any target remains in the set.
            Timer.Wait(0.1f, () =>
            {
                DamageLoop();
            });
        }




    }
}
