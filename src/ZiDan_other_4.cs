/*
 * For up to 100 seconds, every two seconds it stuns each enemy inside its trigger and pulls it
 * toward this object. The trigger callbacks maintain _targets. OnDestroy clears isLive, which ends
 * the Timer-driven loop on its next call.
 */
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;

public class ZiDan_other_4 : MonoBehaviour
{
    private List<Collider2D> _targets = new List<Collider2D>(); 
    private bool isLive = true;
    
    void Start()
    {
        DamageLoop(); 
        Destroy(gameObject,100f);
    }

    private void OnDestroy()
    {
        isLive = false;
    }

    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.CompareTag("Enemy"))
        {
            _targets.Add(other); 
        }
    }

    private void OnTriggerExit2D(Collider2D other)
    {
        if (other.CompareTag("Enemy"))
        {
            _targets.Remove(other); 
        }
    }

    private void DamageLoop()
    {
        if (isLive)
        {
            // 持续伤害逻辑
            if (_targets.Count > 0)
            {
                for (int i = 0; i < _targets.Count; i++)
                {
                    if (_targets[i] != null)
                    {
                        Health enemyHealth = _targets[i].GetComponent<Health>();

                        if (enemyHealth != null)
                        {
                            
                            enemyHealth.add_Stun(1.1f);
                            
                            // Moves the enemy's local position toward this object's local position
                            // at 30 units per second; the two positions are comparable only when
                            // both objects share a parent. SetLink ends the tween if the enemy is
                            // destroyed.
                            var action = enemyHealth.transform
                                .DOLocalMove(transform.localPosition,30,false)
                                .SetSpeedBased()
                                .SetAutoKill()
                                .SetLink(enemyHealth.gameObject);
                            
                            // Killing the tween without completing it leaves the enemy where it
                            // got to after one second, at most 30 units closer.
                            Timer.Wait(1f, () => action.Kill(false));
                            
                        }
                    }
                }
            }

            // 2 秒后继续下一次循环
            Timer.Wait(2f, () => DamageLoop());
        }
    }
}
