/*
 * Counts Enemy-tagged colliders inside this trigger into tData.HowEnemy_Short_2, raising it on
 * each enter and lowering it on each exit, so the two handlers must stay paired.
 */
using UnityEngine;

// 距离检测：近距离范围内敌人计数
public class JvLiJianCe_2 : MonoBehaviour
{
    public C_Fight_Data tData;


    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.CompareTag("Enemy"))
        {
            tData.HowEnemy_Short_2++;
        }
    }

    private void OnTriggerExit2D(Collider2D other)
    {
        if (other.CompareTag("Enemy"))
        {
            tData.HowEnemy_Short_2--;
        }
    }
}
