/*
 * Spawns the on-screen bullet effects for special attacks, adding each instance under tShow's
 * bullet background and animating it with DOTween. Each public entry point schedules its waves
 * through Timer.Wait, and helpers each create one object, so tShow must be assigned before any
 * attack runs. Tweens use SetLink, which kills a tween when its object is destroyed.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using TMPro;

public class C_Fight_Show_DaZhao : MonoBehaviour
{
    public C_Fight tFight;
    public C_Fight_Show tShow;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    #region _0_DaZhao
    public void ZiDan_0_DaZhao()
    {
        // Six waves, 0.15 s apart, each fire a full column of 18 bullets, so one cast makes 108
        // bullets.
        for (int i = 0; i < 6; i++)
        {
            Timer.Wait(i * 0.15f, () =>
            {
                for (int j = 0; j < 18; j++)
                {
                    ZiDan_0_DaZhao_two(j);
                }
            });
        }
    }
    public void ZiDan_0_DaZhao_two(int where)
    {
        GameObject tZiDan = Instantiate(tShow.pf_ZiDan_Animation[0]);

        tZiDan.transform.SetParent(tShow.image_ZiDan_BG.transform);
        tZiDan.transform.SetAsLastSibling();
        tZiDan.GetComponent<ZiDan_0>().tShow = tShow;
        tZiDan.transform.localScale = new Vector2(1.2f, 1.2f);
        // Rows are 50 units apart, from y 420 for where 0 down to y -430 for where 17.
        float k = 420 - 50 * where;
        tZiDan.transform.localPosition = new Vector2(-1150, k);
        // With SetSpeedBased, 800 is units per second, so the 2187-unit crossing takes about 2.7 s
        // for every row.
        tZiDan.transform.DOLocalMove(new Vector2(1037, k), 800f).SetSpeedBased().SetLink(tZiDan).SetEase(Ease.Linear);
    }
    #endregion _0_DaZhao

    #region _9_LiHuoJianZhen
    /// <summary>
    /// The fire lines join these points in listed order, with the last point joining back to the
    /// first, making a closed five-sided loop.
    /// </summary>
    Vector2[] LiHuoJianZhen_Position = new Vector2[]
    {
        new Vector2(200f, 200f), new Vector2(600f, 200f), new Vector2(661.8f, 447.2f), new Vector2(400f, 600f), new Vector2(138.2f, 447.2f)
    };
    /// <summary>
    /// Both offsets are added to every point, so the first point (200, 200) ends up at (-200,
    /// -200).
    /// </summary>
    float LiHuoJianZhen_Position_PianYi_x = -400;
    float LiHuoJianZhen_Position_PianYi_y = -400;
    public void ZiDan_9_LiHuoJianZhen()
    {
        for (int i = 0; i < 5; i++)
        {
            // The index is copied so each delayed lambda keeps its own value and does not see the
            // loop's final value.
            int k = i;
            Timer.Wait(0.1f * k, () => {
                ZiDan_9_LiHuoJianZhen_makeJian(PianYi_ZiDan_9_LiHuoJianZhen_P(LiHuoJianZhen_Position[k]));
            });
        }
        // The last arrow starts at 0.4 s and lands 0.4 s later, so the fire begins just after all
        // arrows have landed.
        Timer.Wait(0.9f, () =>
        {
            ZiDan_9_LiHuoJianZhen_MakeHuo_all();
        });
    }
    private void ZiDan_9_LiHuoJianZhen_MakeHuo_all()
    {
        ZiDan_9_LiHuoJianZhen_MakeHuo_each(new Vector2[]
        {
            PianYi_ZiDan_9_LiHuoJianZhen_P(LiHuoJianZhen_Position[0]), PianYi_ZiDan_9_LiHuoJianZhen_P(LiHuoJianZhen_Position[1])
        });
        ZiDan_9_LiHuoJianZhen_MakeHuo_each(new Vector2[]
        {
            PianYi_ZiDan_9_LiHuoJianZhen_P(LiHuoJianZhen_Position[1]), PianYi_ZiDan_9_LiHuoJianZhen_P(LiHuoJianZhen_Position[2])
        });
        ZiDan_9_LiHuoJianZhen_MakeHuo_each(new Vector2[]
        {
            PianYi_ZiDan_9_LiHuoJianZhen_P(LiHuoJianZhen_Position[2]), PianYi_ZiDan_9_LiHuoJianZhen_P(LiHuoJianZhen_Position[3])
        });
        ZiDan_9_LiHuoJianZhen_MakeHuo_each(new Vector2[]
        {
            PianYi_ZiDan_9_LiHuoJianZhen_P(LiHuoJianZhen_Position[3]), PianYi_ZiDan_9_LiHuoJianZhen_P(LiHuoJianZhen_Position[4])
        });
        ZiDan_9_LiHuoJianZhen_MakeHuo_each(new Vector2[]
        {
            PianYi_ZiDan_9_LiHuoJianZhen_P(LiHuoJianZhen_Position[4]), PianYi_ZiDan_9_LiHuoJianZhen_P(LiHuoJianZhen_Position[0])
        });
    }
    private void ZiDan_9_LiHuoJianZhen_MakeHuo_each(Vector2[] tP)
    {
        for (int i = 0; i < 4; i++)
        {
            int k = i;
            Timer.Wait(k * 0.05f, () =>
            {
                // Puts four fires at 1/5 to 4/5 of the way along the edge, leaving out both ends.
                // For an edge from (0, 0) to (500, 0), k = 0 gives (100, 0).
                Vector2 P = new Vector2(((4 - k) * tP[0].x + (k + 1) * tP[1].x) / 5f,((4 - k) * tP[0].y + (k + 1) * tP[1].y) / 5f);
                ZiDan_9_LiHuoJianZhen_makeHuo(P);
            });
        }
    }
    private Vector2 PianYi_ZiDan_9_LiHuoJianZhen_P(Vector2 tP)
    {
        return new Vector2(tP.x + LiHuoJianZhen_Position_PianYi_x, tP.y + LiHuoJianZhen_Position_PianYi_y);
    }
    public void ZiDan_9_LiHuoJianZhen_makeJian(Vector2 tP)
    {
        GameObject tZiDan = Instantiate(tShow.pf_ZiDan_9_LiHuo_Jian);

        tZiDan.transform.SetParent(tShow.image_ZiDan_BG.transform);
        tZiDan.transform.SetAsLastSibling();
        tZiDan.transform.localScale = new Vector2(1, 1);
        // The arrow starts 700 units above its target and falls straight down onto it.
        tZiDan.transform.localPosition = new Vector2(tP.x, tP.y + 700);
        tZiDan.transform.DOLocalMove(tP, 0.4f).SetLink(tZiDan).SetEase(Ease.Linear);
    }
    public void ZiDan_9_LiHuoJianZhen_makeHuo(Vector2 tP)
    {
        GameObject tZiDan = Instantiate(tShow.pf_ZiDan_9_LiHuo_Huo);

        tZiDan.transform.SetParent(tShow.image_ZiDan_BG.transform);
        tZiDan.transform.SetAsLastSibling();
        tZiDan.transform.localScale = new Vector2(1, 1);
        tZiDan.transform.localPosition = tP;
    }
    #endregion _9_LiHuoJianZhen

    #region _10_FaShiXueTu

    public void ZiDan_10_FaShiXueTu()
    {
        tShow.image_ZiDan10_FaShiXueTu.gameObject.SetActive(true);
    }
    private void ZiDan_10_FaShiXueTu_MoNengQiu()
    {
        // After 4 s, it asks tShow for bullet 10 with the value 99, but only if the fight has not
        // ended by then.
        Timer.Wait(4f, () =>
        {
            if (C_Fight_LvUpData.ifFightEnd == false)
                tShow.MakeZiDan_10(99);
        });
    }
    #endregion _10_FaShiXueTu

}
