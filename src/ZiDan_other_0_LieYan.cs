/*
 * Deals a flat 20 damage, tagged with whichZiDanDam, to every enemy inside its trigger once a
 * second. The trigger callbacks maintain _targets. DamageLoop reschedules itself through Timer
 * until the destroyed component compares equal to null.
 */
using System.Collections.Generic;
using UnityEngine;

public class ZiDan_other_0_LieYan : MonoBehaviour
{
    public int whichZiDanDam = 99;
    private int damagePerHit = 20; 
    public C_Fight tFight;
    private List<Collider2D> _targets = new List<Collider2D>(); 
    
    void Start()
    {
        DamageLoop(); 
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
        // 对象销毁后停止循环
        if (this == null)
        {
            return;
        }
        // 持续伤害逻辑
        if (_targets.Count > 0)
        {
            for (int i = 0; i < _targets.Count; i++)
            {
                // Entries whose object has been destroyed compare equal to null and are skipped.
                if (_targets[i] != null)
                {
                    Health enemyHealth = _targets[i].GetComponent<Health>();

                    if (enemyHealth!=null)
                    {
                        // This amount ignores the level-up tables, and 5 rather than 1 is passed
                        // as the last argument.
                        enemyHealth.TakeDamage(damagePerHit, whichZiDanDam,5);

                    }
                }
            }
        }
        
        // 1 秒后继续下一次循环
        Timer.Wait(1f, () => DamageLoop());
    }
}
