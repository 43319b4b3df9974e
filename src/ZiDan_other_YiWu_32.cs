/*
 * Shows a faint image that damages enemies standing inside its trigger area for six seconds. The
 * image fades in over 2 seconds, holds for 3, fades out over 1, and shakes its rotation the whole
 * time. Colliders tagged "Enemy" are kept in a list while they overlap. A timer loop damages
 * everything in that list every 0.2 seconds. The loop ends once isLive is cleared on destroy.
 */
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class ZiDan_other_YiWu_32 : MonoBehaviour
{
    public C_Fight tFight;
    Image tBody;
    int LiveTime = 6;
    bool isLive = true;
    List<Collider2D> _targets = new List<Collider2D>();
    float everyTime = 0.2f;
    int damagePerHit = 66;

    void Start()
    {
        show_body();
        DamageLoop();
        // LiveTime also sets the shake duration, and the 2 + 3 + 1 second fade sequence fills the
        // same six seconds.
        Destroy(gameObject, LiveTime);
    }
    void OnDestroy()
    {
        // A pending timer callback can still call DamageLoop after destruction, and this flag
        // makes that call stop without rescheduling.
        isLive = false;
    }
    void show_body()
    {
        tBody = GetComponent<Image>();
        Color col = tBody.color;
        col.a = 0; tBody.color = col;
        tBody.DOFade(0.7f, 2).SetEase(Ease.Linear).OnComplete(() =>
        {
            Timer.Wait(3, () =>
            {
                tBody.DOFade(0, 1).SetEase(Ease.Linear);
            }
            );
        });
        tBody.transform.DOShakeRotation(LiveTime, 90, 10, 90);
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
    void DamageLoop()
    {
        if (isLive)
        {
            if (_targets.Count > 0)
            {
                for (int i = 0; i < _targets.Count; i++)
                {
                    // Unity treats a destroyed collider as null, so it is skipped here but stays
                    // in the list.
                    if (_targets[i] != null)
                    {
                        Health targetHealth = _targets[i].GetComponent<Health>();
                        if (targetHealth != null)
                        {
                            if (targetHealth.tE_C.EnemyType == 0)
                            {
                                // Gives 1% of maximum health, truncated: 5000 yields 50, and
                                // anything under 100 yields 0.
                                int percentDamage = (int)(targetHealth.maxHealth * 0.01);
                                targetHealth.TakeDamage(percentDamage, 99, 0);
                            }
                            else
                            {
                                targetHealth.TakeDamage(damagePerHit, 99, 0);
                            }

                        }
                    }
                }
            }

            // Rescheduling happens even with no targets, so the loop runs until isLive turns
            // false.
            Timer.Wait(everyTime, () =>
            {
                DamageLoop();
            }
            );
        }
    }
}
