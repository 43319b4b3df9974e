/*
 * Do_Action buffs the hero in slot toWho through tFight.tFightLearn, then swells and destroys
 * itself within 0.5 seconds. A U_Man value of -1 skips the buff but not the animation.
 */
using DG.Tweening;
using UnityEngine;

/// <summary>
/// 增幅：落在另一个英雄身上，使其伤害+2%（增幅效果 DamChange[11] 提升这个数）
/// </summary>
public class ZiDan_11 : MonoBehaviour
{
    public C_Fight tFight;

    public void Do_Action(int toWho)
    {
        int tZiDan = C_Fight_LvUpData.U_Man[toWho];
        if (tZiDan != -1)
        {
            // For example, DamChange[11] of 0.5 gives 0.02 × 1.5 = 0.03.
            tFight.tFightLearn.change_DamUp(tZiDan, 0.02 * (1 + C_Fight_LvUpData.DamChange[11]));
            if (C_Fight_LvUpData.LvUp_11[3] >= 1)//10秒内临时+50%伤害
            {
                tFight.tFightLearn.change_DamUp_InTime(tZiDan, 0.5, 10);
            }
        }
        transform.DOScale(new Vector2(1.5f, 1.5f), 0.3f).SetLink(gameObject);
        Destroy(gameObject, 0.5f);
    }
}
