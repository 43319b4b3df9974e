/*
 * Keeps tData.HowEnemy_Long_0 as a live count of Enemy-tagged colliders inside this trigger,
 * adding one on enter and removing one on exit, so the two handlers must stay paired.
 */
using UnityEngine;

// 距离检测：远距离范围内敌人计数
public class JvLiJianCe_0 : MonoBehaviour
{
    public C_Fight_Data tData;


    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.CompareTag("Enemy"))
        {
            tData.HowEnemy_Long_0++;
        }
    }

    private void OnTriggerExit2D(Collider2D other)
    {
        if (other.CompareTag("Enemy"))
        {
            tData.HowEnemy_Long_0--;
        }
    }
}
