/*
 * Spins and stuns, for 4 seconds, each enemy that enters its trigger during its 0.8-second life.
 */
using DG.Tweening;
using UnityEngine;

public class ZiDan_other_5 : MonoBehaviour
        {
            public int whichZiDanDam = -1;
            private float duration = 0.8f;
            private RotateMode rotateMode = RotateMode.LocalAxisAdd;
            private Ease easeType = Ease.Linear;
    
            void Start()
            {
                Rotate();
                // The lifetime equals one turn of the loop, so the object makes a single full turn
                // before it is removed.
                Destroy(gameObject,0.8f);
            }
            
            private void OnTriggerEnter2D(Collider2D other) {
                if (other.CompareTag("Enemy")) {
                    Health enemyHealth = other.GetComponent<Health>();
                        
                        
                            
                    if (enemyHealth!=null)
                    {
                        enemyHealth.add_Stun(4);
                    }
                }
            }
            
            
            private void Rotate()
            {
                // The negative angle with LocalAxisAdd turns the object in the negative z
                // direction.
                transform
                    .DOLocalRotate(new Vector3(0, 0, -360), duration, rotateMode) // 从起始角度旋转 360 度
                    .SetEase(easeType) // 设置为 Ease.Linear
                    .SetLink(gameObject) // 将动画链接到当前 GameObject
                    .SetLoops(-1, LoopType.Restart); // 无限循环
            }
        }
