/*
 * A summoned unit that lives LiveTime ticks of 0.1s, shown on slider_HP, and keeps jumping to
 * random enemies to swing its attack body. Start begins the countdown and, after 0.2s, the first
 * search. FindEnemy picks a target and JumpToEnemy tweens there. Its landing runs
 * Loop_Make_AttackBody_two, whose swing ends by calling FindEnemy again. Both FindEnemy and the
 * swing do nothing once LiveTime is zero or less, and Loop_MinHp destroys the object at that
 * point.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

// 爆熊：跳向随机敌人并攻击
public class ZiDan_6_BaoXiong : MonoBehaviour
{
    private int LiveTime = 100;
    public Image image_Attack_body;
    public C_Fight_Show tShow;
    public Slider slider_HP;

    void Start()
    {
        // LiveTime counts 0.1s ticks, so 100 is 10 seconds and each 30 adds 3 seconds. Example:
        // one level here plus relic 17 gives 160 ticks, 16 seconds.
        LiveTime += 30 * C_Fight_LvUpData.LvUp_1[1];//存活时长+3秒
        if (tShow.tFight.check_if_HaveYiWu(17))//召唤石：+3秒
        {
            LiveTime += 30;
        }
        // The slider's maximum is the starting tick count, so the bar empties as Loop_MinHp counts
        // down.
        slider_HP.maxValue = LiveTime;
        show_Hp();
        Loop_MinHp();
        Timer.Wait(0.2f, () =>
        {
            FindEnemy();
        });
    }

    void Loop_Make_AttackBody()
    {
        Timer.Wait(1.0f, () =>
        {
            FindEnemy();
        });
    }

    /// <summary>
    /// This shows the attack body only while LiveTime &gt; 0. It grows over 0.6s, shrinks over
    /// 0.5s, hides, then searches again after 0.7s. 1_2 and 1_3 each make it 60% larger, relic 33
    /// 30%.
    /// </summary>
    void Loop_Make_AttackBody_two()
    {
        if (LiveTime > 0)
        {
            image_Attack_body.gameObject.SetActive(true);
            RectTransform RT = image_Attack_body.GetComponent<RectTransform>();
            // Example: one level each in LvUp_1[2] and LvUp_1[3] plus relic 33 gives 1 + 0.6 * 2 +
            // 0.3 = 2.5. The swing then peaks at 1.5 * 2.5 = 3.75.
            float tScale = 1 + 0.6f * (C_Fight_LvUpData.LvUp_1[2] + C_Fight_LvUpData.LvUp_1[3]) + (tShow.tFight.check_if_HaveYiWu(33) ? 0.3f : 0f);
            RT.localScale = new Vector2(tScale, tScale);
            if (C_Fight_LvUpData.LvUp_1[6] >= 1)//脚下生成电磁圈
            {
                tShow.MakeZiDan_3(0, transform.localPosition, true, 0);
            }
            // SetLink ties each tween to the attack body object, so the tweens are killed when it
            // is destroyed and stop calling back.
            RT.DOScale(new Vector2(1.5f * tScale, 1.5f * tScale), 0.6f).SetLink(image_Attack_body.gameObject).OnComplete(delegate ()
            {
                RT.DOScale(new Vector2(tScale, tScale), 0.5f).SetLink(image_Attack_body.gameObject).OnComplete(delegate ()
                {
                    if (C_Fight_LvUpData.LvUp_1[8] >= 1)//每次怒砸后伤害+1%
                    {
                        tShow.tFight.tFightLearn.change_DamUp(1, 0.01);
                    }
                    image_Attack_body.gameObject.SetActive(false);
                    Timer.Wait(0.7f, () =>
                    {
                        FindEnemy();
                    });
                });
            });

        }


    }


    void FindEnemy()
    {
        if (LiveTime > 0)
        {
            if (tShow.All_E_GameObject.Count > 0)
            {
                // Random.Range with int bounds excludes the upper bound, so index is always a
                // valid position in the enemy list.
                int index = Random.Range(0, tShow.All_E_GameObject.Count);
                // The landing point is 20 units below the chosen enemy's local position.
                Vector2 tEndPos = new Vector2(tShow.All_E_GameObject[index].transform.localPosition.x, tShow.All_E_GameObject[index].transform.localPosition.y - 20f);
                JumpToEnemy(tEndPos);
            }
            else
            {
                // With no enemies on the field, it checks again every second for as long as
                // LiveTime stays positive.
                Timer.Wait(1.0f, () =>
                {
                    FindEnemy();
                });
            }



        }



    }

    void JumpToEnemy(Vector2 P_end)
    {
        RectTransform RT = GetComponent<RectTransform>();
        // The jump runs in stages: a 0.5s squash, a 1s jump of height 15 with a stretch, then on
        // landing a 0.3s squash and a 0.2s return to scale 1.
        RT.DOScale(new Vector2(1.1f, 0.9f), 0.5f).SetLink(gameObject).OnComplete(delegate ()
        {
            RT.DOScale(new Vector2(0.85f, 1.15f), 1f).SetEase(Ease.OutCirc).SetLink(this.gameObject);
            RT.DOLocalJump(P_end, 15, 1, 1f).SetLink(this.gameObject).OnComplete(delegate ()
            {
                

                // The swing starts at the moment of landing and runs alongside the landing squash.
                Loop_Make_AttackBody_two();
                RT.DOScale(new Vector2(1.15f, 0.85f), 0.3f).SetLink(this.gameObject).OnComplete(() =>
                {
                    RT.DOScale(new Vector2(1f, 1f), 0.2f).SetLink(this.gameObject);
                });
            });
        });
    }

    void Loop_MinHp()
    {
        Timer.Wait(0.1f, () =>
        {
            // One tick is taken off every 0.1s, and the bar is redrawn before the end-of-life
            // check.
            LiveTime -= 1;
            show_Hp();
            if (LiveTime <= 0)
            {
                GameObject.Destroy(gameObject);
            }
            else
            {
                Loop_MinHp();
            }
        });
    }

    void show_Hp()
    {
        slider_HP.value = LiveTime;
    }
}
