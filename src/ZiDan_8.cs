/*
 * Throws a spinning projectile in arcs from enemy to enemy. Each flight picks a random enemy and
 * lands 20 units left of it. It then poisons that enemy and calls tShow.MakeZiDan_8_CiJi there,
 * repeating until Hp flights have been made. Do_toPoison reads targetEnemy, which MoveToE sets
 * before each flight, so the poisoned enemy is the one chosen last. The object is destroyed when
 * its flights run out, when no enemy exists to aim at, or after ten seconds.
 */
using DG.Tweening;
using UnityEngine;

public class ZiDan_8 : MonoBehaviour
{
    public C_Fight_Show tShow;
    public GameObject targetEnemy;

    /// <summary>
    /// Number of flights: 2 plus LvUp_8[7], so level 1 gives three.
    /// </summary>
    private int Hp = 2;
    private int howPoison = 5;
    void Start()
    {
        if (C_Fight_LvUpData.LvUp_8[7] >= 1)
        {
            Hp += C_Fight_LvUpData.LvUp_8[7];
        }
        Rotate();
        MoveToE(2f);
        Destroy(gameObject, 10);
    }
    void Rotate()
    {
        RectTransform rectTransform = GetComponent<RectTransform>();

        float duration = 0.3f; // 单次旋转 360度 0.3秒
        RotateMode rotateMode = RotateMode.LocalAxisAdd; // 绕本地轴累加旋转
        Ease easeType = Ease.Linear;

        rectTransform.DOLocalRotate(new Vector3(0, 0, 360), duration, rotateMode)
        .SetEase(easeType) // ★ 使用线性动画曲线
        .SetLoops(-1, LoopType.Restart)             // ★ -1表示无限循环
        .SetLink(gameObject);                       // 当GameObject销毁时自动终止Tween
    }

    void MoveToE(float MoveTime)
    {
        GameObject targetE;
        if (tShow.All_E_GameObject.Count > 0)
        {
            // 相对于父物体的局部坐标目标
            targetE = tShow.All_E_GameObject[Random.Range(0, tShow.All_E_GameObject.Count)];
            targetEnemy = targetE;
            Vector2 endPos = new Vector2(targetE.transform.localPosition.x - 20,targetE.transform.localPosition.y);
            float flightHeight = 100;
            float flightDuration = MoveTime;
            // The first flight takes MoveTime, 2 seconds, unless this upgrade shortens it. Later
            // flights pass 1, so the upgrade only changes the first flight.
            if (C_Fight_LvUpData.LvUp_8[5] == 1)
            {
                flightDuration = 1f;
            }
            RectTransform RectMove = GetComponent<RectTransform>();
            // 使用UI专用的DOTween方法
            float midY = endPos.y + flightHeight; // 顶点Y坐标
            Sequence seq = DOTween.Sequence();

            // 水平移动（线性）
            seq.Append(RectMove.DOAnchorPosX(endPos.x, flightDuration)
                .SetEase(Ease.Linear));

            // 上升阶段（Y轴弧线）
            seq.Insert(0, RectMove.DOAnchorPosY(midY, flightDuration / 2)
                .SetEase(Ease.OutCirc));    // 先快后慢上升

            // 下降阶段（Y轴弧线）
            seq.Insert(flightDuration / 2, RectMove.DOAnchorPosY(endPos.y, flightDuration / 2)
                .SetEase(Ease.InCirc)     // 后半段先慢后快
            ).OnComplete(() =>  // ★ 动画完成后的回调（类似协程的 yield return）
            {
                // The enemy may have died during the flight. Unity's null check then skips the
                // poison, but the flight still counts against Hp.
                if (targetE != null)
                {
                    Do_toPoison();
                    tShow.MakeZiDan_8_CiJi(targetE.transform.localPosition);
                }
                Hp -= 1;
                
                if (Hp <= 0)
                {
                    Destroy(gameObject);
                }
                else
                {
                    MoveToE(1f);
                }
            });
        }
        else //没有目标，销毁
        {
            Destroy(gameObject);
        }
    }

    public void Do_toPoison()
    {
        if (targetEnemy != null)
        {
            Health mytarget = targetEnemy.GetComponent<Health>();
            if (mytarget != null)
            {
                // Example: BaseDamChange 0, Atk_U 10 and DamChange 0 give (5+0+1)*1 = 6 poison.
                int NewFinalPoison = (int)((howPoison + C_Fight_LvUpData.BaseDamChange[8] + C_Fight_LvUpData.Atk_U * 0.1) * (1 + C_Fight_LvUpData.DamChange[8]));
                mytarget.change_poison(NewFinalPoison);
                // Indices 42 through 44 each receive the amount of poison applied.
                for (int i = 42; i < 45; i++)
                {
                    tShow.tFight.change_Achievement_Stat(i, NewFinalPoison);
                }
                if (C_Fight_LvUpData.LvUp_8[1] >= 1)
                {
                    // Neighbours receive the flat upgrade level as poison, not the scaled amount.
                    int tAdjacentPoison = C_Fight_LvUpData.LvUp_8[1];
                    for (int i = 0; i < mytarget.adjacentEnemy.Count; i++)
                    {
                        // Neighbours that died stay in the list and are skipped.
                        if (mytarget.adjacentEnemy[i] == null)
                        {
                            continue;
                        }
                        mytarget.adjacentEnemy[i].GetComponent<Health>().change_poison(tAdjacentPoison);
                        for (int k = 42; k < 45; k++)
                        {
                            tShow.tFight.change_Achievement_Stat(k, tAdjacentPoison);
                        }
                    }
                }
                if (C_Fight_LvUpData.LvUp_8[3] >= 1)
                {
                    mytarget.change_Spe_InTime(-0.25f, 10);
                }
                if (C_Fight_LvUpData.LvUp_8[4] >= 1)
                {
                    mytarget.change_BeDamUp(0,0.3f);
                }
            }
        }
    }

}
