/*
 * Builds a first stage by drawing one enemy from each of three pools and storing them as roster
 * slots 0–2 in tToFight_Enemy. It then registers a wave schedule built from those three picks. The
 * static whichNanDu_choose sets Enemy_QiangDu and unlocks extras at 4, 8, 12 and 13.
 * MapPass_JieDuan_1 later reads slots 0–2 back, so this stage must run before it.
 */
using System.Collections.Generic;
using UnityEngine;

public class MapPass_JieDuan_0
{
    public C_Fight_MakeEnemy tMakeEnemy;
    private BaseEnemy[] Home_E_All_One;
    private BaseEnemy[] Home_E_All_Two;
    /// <summary>
    /// Unlike the two arrays, this pool is a List so start_MakeEnemy can append E_33 and E_5. Those
    /// additions stay on the instance across calls.
    /// </summary>
    private List<BaseEnemy> Home_E_All_Three;
    public MapPass_JieDuan_0()
    {
        Home_E_All_One = new BaseEnemy[8] { new E_0(), new E_2(), new E_3(), new E_6(), new E_7(), new E_8(), new E_9(), new E_11() };
        Home_E_All_Two = new BaseEnemy[3] { new E_17(), new E_18(), new E_19() };
        Home_E_All_Three = new List<BaseEnemy>();
        Home_E_All_Three.Add(new E_4());
        Home_E_All_Three.Add(new E_12());
        Home_E_All_Three.Add(new E_13());
        Home_E_All_Three.Add(new E_14());
        Home_E_All_Three.Add(new E_15());
        Home_E_All_Three.Add(new E_16());
        Home_E_All_Three.Add(new E_21());
        Home_E_All_Three.Add(new E_22());
    }
    public void start_MakeEnemy()
    {
        // Example: whichNanDu_choose 10 gives 0.5 + 0.8 = 1.3, and the branch below adds 0.05, for
        // 1.35.
        C_Fight_LvUpData.Enemy_QiangDu = 0.5f + C_Fight_LvUpData.whichNanDu_choose * 0.08f;
        if (C_Fight_LvUpData.whichNanDu_choose >= 8)
        {
            Home_E_All_Three.Add(new E_33());
            C_Fight_LvUpData.Enemy_QiangDu += C_Fight_LvUpData.whichNanDu_choose * 0.005f;
        }
        if (C_Fight_LvUpData.whichNanDu_choose >= 13)
        {
            Home_E_All_Three.Add(new E_5());
        }
        // Unity's integer Random.Range excludes its upper bound, so each index stays inside its
        // pool. The Clone of the picked entry is used, not the pool entry itself.
        BaseEnemy tE_0 = Home_E_All_One[Random.Range(0, Home_E_All_One.Length)].Clone();
        BaseEnemy tE_1 = Home_E_All_Two[Random.Range(0, Home_E_All_Two.Length)].Clone();
        BaseEnemy tE_2 = Home_E_All_Three[Random.Range(0, Home_E_All_Three.Count)].Clone();
        // Slots 3–6 stay null until the later stages fill them.
        tMakeEnemy.tFight.tData.tToFight_Enemy = new BaseEnemy[7] { tE_0, tE_1, tE_2, null, null, null, null };
        tMakeEnemy.tFight.tShow.show_ToFight_Enemy_icon(0);
        tMakeEnemy.MakeEnemy(10f, new E_10(), 1, 0.2f);
        if (C_Fight_LvUpData.whichNanDu_choose >= 4)
        {
            Timer.Wait(5f, delegate
            {
                // Integer Random.Range(-180, 201) gives a y from -180 to 200, at a fixed x of 828.
                tMakeEnemy.tFight.tShow.make_special_E(new E_JY_4(), new Vector2(828f, Random.Range(-180, 201)));
            });
        }
        tMakeEnemy.MakeEnemy(0f, tE_0, 5, 1.9f);
        tMakeEnemy.MakeEnemy(0f, tE_0, 100, 1.8f);
        tMakeEnemy.MakeEnemy(40f, tE_1, 20, 1.7f);
        tMakeEnemy.MakeEnemy(80f, tE_0, 100, 1.2f);
        tMakeEnemy.MakeEnemy(110f, tE_0, 100, 1f);
        tMakeEnemy.MakeEnemy(150f, tE_1, 50, 1f);
        tMakeEnemy.MakeEnemy(170f, tE_0, 100, 0.5f);
        tMakeEnemy.MakeEnemy(200f, tE_2, 60, 1f);
        tMakeEnemy.MakeEnemy(220f, tE_1, 100, 0.5f);
        tMakeEnemy.MakeEnemy(240f, tE_2, 100, 0.5f);
        // Repeats the last batch's arguments. The E_20 batch below is registered after this call.
        tMakeEnemy.tFight.set_time_StopMakeEnemy(240f, 100, 0.5f);
        if (C_Fight_LvUpData.whichNanDu_choose >= 12)
        {
            tMakeEnemy.MakeEnemy(33f, new E_20(), 6, 18f);
        }
    }
}
