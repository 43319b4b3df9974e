/*
 * Keeps tData.HowEnemy_Mid_1 equal to the Enemy-tagged colliders currently inside this trigger:
 * enter increments it and exit decrements it, so both handlers must stay paired.
 */
using UnityEngine;

// 距离检测：中距离范围内敌人计数
public class JvLiJianCe_1 : MonoBehaviour
{
    public C_Fight_Data tData;


    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.CompareTag("Enemy"))
        {
            tData.HowEnemy_Mid_1++;
        }
    }

    private void OnTriggerExit2D(Collider2D other)
    {
        if (other.CompareTag("Enemy"))
        {
            tData.HowEnemy_Mid_1--;
        }
    }
}
