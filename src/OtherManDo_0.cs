/*
 * Drives one allied unit in an endless attack loop for as long as C_Fight_LvUpData.ifFightEnd
 * stays false. Each round picks a random enemy from tShow.All_E_GameObject, turns the body to face
 * it, and moves beside it at a constant speed. On arrival it attacks by spawning a facing-specific
 * animation prefab, then asks Timer to call Move again one second later. If the list is empty it
 * retries every two seconds. Damage starts at tAttackDam and grows by one for every needAttackTime
 * attacks made, where needAttackTime comes from tLv in Start.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using UnityEngine.Events;
using System;

public class OtherManDo_0 : MonoBehaviour
{
    public C_Fight_Show tShow;
    private int tAttackDam=10;//攻击力
    private int AttackTime;//攻击次数
    private int needAttackTime = 6;//每加1点伤害需要的攻击次数

    public int tLv;
    public AudioSource tAttackSFX;
    private GameObject tE;
    private Vector2 P_end;
    /// <summary>
    /// Index 0 is the unrotated body and index 1 is turned 180 degrees around Y (mirrored);
    /// ManBody_ChaoXiang holds 0 or 1 and picks both an entry here and the prefab in
    /// pf_attackAnimation.
    /// </summary>
    private Vector3[] tManBody_ChaoXiang = new Vector3[2] { new Vector3(0, 0, 0), new Vector3(0, 180, 0) };
    private int ManBody_ChaoXiang;
    public Image tManBody;

    //攻击动画
    public GameObject[] pf_attackAnimation = new GameObject[2];

    void Start()
    {
        // tLv 0 gives 6 attacks per damage point, tLv 1 gives 4, tLv 2 gives 2.
        needAttackTime = 6 - tLv * 2;
        Move();
    }

    //攻击
    private void Attack()
    {
        Attack_Animation();

        AttackTime++;
        tAttackSFX.Play();
    }

    //移动
    private void Move()
    {
        if (C_Fight_LvUpData.ifFightEnd == false)
        {
            if (tShow.All_E_GameObject.Count > 0)
            {
                int tRandomOne = UnityEngine.Random.Range(0, tShow.All_E_GameObject.Count);
                // Only when the chosen enemy differs from tE does the unit walk; otherwise it
                // attacks where it stands.
                if (tShow.All_E_GameObject[tRandomOne] != tE)
                {

                    P_end = tShow.All_E_GameObject[tRandomOne].transform.localPosition;
                    if (this.transform.localPosition.x > P_end.x)
                    {
                        if (ManBody_ChaoXiang == 0)
                        {
                            ManBody_ChaoXiang = 1;
                            tManBody.transform.DOLocalRotate(tManBody_ChaoXiang[1], 0.2f);
                        }
                        // Approaching from the right stops 80 units right of the target;
                        // approaching from the left stops 150 units left of it.
                        P_end.x += 80;
                    }
                    else
                    {
                        if (ManBody_ChaoXiang == 1)
                        {
                            ManBody_ChaoXiang = 0;
                            tManBody.transform.DOLocalRotate(tManBody_ChaoXiang[0], 0.2f);
                        }
                        P_end.x -= 150;
                    }
                    // The speed-based tween moves 600 units per second regardless of distance;
                    // SetLink lets DOTween kill it with this GameObject, so OnComplete doesn't
                    // fire after destruction.
                    this.GetComponent<RectTransform>().DOLocalMove(P_end, 600, false).SetSpeedBased().SetEase(Ease.Linear).SetLink(gameObject).OnComplete(delegate ()
                    {
                        Attack();

                        Timer.Wait(1, delegate ()
                        {
                            Move();
                        });
                    }
                    );
                }
                else
                {
                    Attack();
                    Timer.Wait(1, delegate ()
                    {
                        Move();
                    });
                }
            }
            else
            {
                Timer.Wait(2, delegate ()
                {
                    Move();
                });
            }
        }
    }

    //生成攻击动画
    private void Attack_Animation()
    {
        GameObject tGameObject = Instantiate(pf_attackAnimation[ManBody_ChaoXiang]);
        tGameObject.transform.SetParent(transform);
        tGameObject.transform.SetAsLastSibling();
        tGameObject.transform.localScale = new Vector2(1, 1);
        if (ManBody_ChaoXiang == 0)
        { tGameObject.transform.localPosition = new Vector2(30, 0); }
        else { tGameObject.transform.localPosition = new Vector2(-30, 0); }

        // Facing 0 tilts to (0,0,-15) then back to (0,0,0); facing 1 tilts to (0,180,15) then back
        // to (0,180,0).
        int tX = 30 * ManBody_ChaoXiang;
        int tY = 180 * ManBody_ChaoXiang;

        tManBody.transform.DORotate(new Vector3(0, tY, -15 + tX), 0.2f).SetEase(Ease.InOutSine).OnComplete(() =>
        {
            tManBody.transform.DORotate(new Vector3(0, tY, 0), 0.2f);
        });

        // The count excludes the current attack, which is added after this runs, and integer
        // division floors it: 13 earlier attacks with needAttackTime 4 give 10 + 3 = 13.
        tGameObject.GetComponent<ZiDan_other_7_MoZuMan0>().attackDamage = tAttackDam + AttackTime / needAttackTime;
    }
}
