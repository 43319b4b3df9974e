using UnityEngine;
using DG.Tweening;

// 烟雾：循环缩放
public class zidan_YanWu_moveType : MonoBehaviour
{
    void Start()
    {
        doScale();
    }

    void doScale()
    {
        RectTransform RT = GetComponent<RectTransform>();
        // Each cycle grows to 1.1 over 1s, shrinks to 0.9 over 1s, then waits 0.1s, about 2.1s in
        // all. SetLink stops the tweens with the object, and the 0.1s timer starts no new cycle
        // once it is gone.
        RT.DOScale(new Vector2(1.1f, 1.1f), 1f).SetLink(this.gameObject).OnComplete(delegate ()
        {
            RT.DOScale(new Vector2(0.9f, 0.9f), 1f).SetLink(this.gameObject).OnComplete(delegate ()
            {
                Timer.Wait(0.1f, () =>
                {
                    if (this != null)
                    {
                        doScale();
                    }
                });
            });
        });
    }
}
