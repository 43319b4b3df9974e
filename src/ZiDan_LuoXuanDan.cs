/*
 * A bullet that climbs at moveSpeed units per second while swinging side to side by spiralRadius
 * around its starting x. It damages each enemy it touches.
 */
using UnityEngine;
using DG.Tweening;

// 螺旋弹
public class ZiDan_LuoXuanDan : MonoBehaviour
{
    [SerializeField] private float moveSpeed = 3f;
    [SerializeField] private float spiralRadius = 2f; // 螺旋半径

    // 伤害
    private int attackDamage = 10;
    private float angle;
    private Vector3 centerPos;

    // Start is called before the first frame update
    void Start()
    {
        centerPos = transform.position;
        // The tween drives angle from 0 to 720 over 2s, and incremental loops keep adding 720. So
        // x makes two full cosine swings every 2 seconds.
        DOTween.To(() => angle, x => angle = x, 2f * 360, 2f)
               .SetLoops(-1, LoopType.Incremental).SetEase(Ease.Linear).SetTarget(this);
    }

    void Update()
    {
        float x = Mathf.Cos(angle * Mathf.Deg2Rad) * spiralRadius;
        // Only y builds up from frame to frame; x is set fresh each frame from centerPos.
        float y = transform.position.y + moveSpeed * Time.deltaTime;
        transform.position = new Vector3(centerPos.x + x, y, 0);
    }

    void OnDestroy()
    {
        // Kills the tween whose target is this, so it stops writing angle after the bullet is
        // destroyed.
        DOTween.Kill(this);
    }


    // 碰撞伤害
    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.CompareTag("Enemy"))
        {
            Health health = other.GetComponent<Health>();
            if (health != null)
            {
                health.TakeDamage(attackDamage, 0, 1);
            }
        }
    }
}
