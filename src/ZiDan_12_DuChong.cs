/*
 * Gives each entering Enemy-tagged collider one poison stack and adds 1 to achievement stats 42,
 * 43 and 44. It does nothing while tShow is unassigned.
 */
using UnityEngine;

/// <summary>
/// 召唤出来的毒虫身上：碰到它的其他怪物中1层毒，计入毒的成就
/// </summary>
public class ZiDan_12_DuChong : MonoBehaviour
{
    public C_Fight_Show tShow;

    void OnTriggerEnter2D(Collider2D other)
    {
        if (tShow != null && other.CompareTag("Enemy"))
        {
            other.GetComponent<Health>().change_poison(1);
            for (int i = 42; i < 45; i++)
            {
                tShow.tFight.change_Achievement_Stat(i, 1);
            }
        }
    }
}
