/*
 * Sweeps along at constant speed, knocks back and slows each enemy it touches, and destroys itself
 * on reaching the end point.
 */
using DG.Tweening;
using UnityEngine;

public class ZiDan_other_YanWu : MonoBehaviour
{
    public C_Fight_Show tShow;
    
    private int Speed = 700;
    
    [Header("配置参数")]
    private string targetTag = "Enemy";
    public Vector2 EndPos;

    void Start()
    {
        // Overwrites any value set on the field, so the tween targets local (1100, 0). Starting
        // from local (-300, 0) at speed 700, the trip takes 1400 / 700 = 2 seconds.
        EndPos = new Vector2(1100, 0);
        StartMovement();
    }

    void StartMovement()
    {
        transform
            .DOLocalMove(EndPos, Speed, false)
            .SetSpeedBased()
            .SetEase(Ease.Linear) // 设置匀速运动
            .SetLink(gameObject) // 绑定到当前对象
            .OnComplete(() => Destroy(gameObject)); // 动画完成后执行销毁

    }

    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.CompareTag(targetTag))
        {
            Health enemyHealth = other.GetComponent<Health>();
            enemyHealth.Do_beiTui(130,0.5f);
            
            enemyHealth.change_Spe_InTime(-0.5f , 5f);
        }
    }

    private void OnTriggerExit2D(Collider2D other)
    {
        if (other.CompareTag(targetTag))
        {

        }
    }
    
}
