using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Slowing field that lasts 10 s. While an enemy is inside, its speed is changed by -0.4 and
/// change_BeDamUp is raised by 0.25.
/// </summary>
public class ZiDan_other_3 : MonoBehaviour
{
    private List<Collider2D> _targets = new List<Collider2D>(); 
    private float minSpe = -0.4f;
    
    void Start()
    {
        Destroy(gameObject,10f);
    }

    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.CompareTag("Enemy"))
        {
            _targets.Add(other); // 添加到目标列表
            Health enemyHealth = other.GetComponent<Health>();
            
            
            
            if (enemyHealth!=null)
            {
                enemyHealth.change_Spe(minSpe);
                enemyHealth.change_BeDamUp(0,0.25f);
                
                
            }
        }
    }

    private void OnTriggerExit2D(Collider2D other)
    {
        if (other.CompareTag("Enemy"))
        {
            _targets.Remove(other); // 从目标列表移除

            Health enemyHealth = other.GetComponent<Health>();
            if (enemyHealth!=null)
            {
                // Exactly undoes the entry changes, which only an Enemy-tagged collider got. Both
                // must stay symmetric, or repeated entries and exits will accumulate.
                enemyHealth.change_Spe(-minSpe);
                enemyHealth.change_BeDamUp(0,-0.25f);
            }
        }
    }
}
