/*
 * Builds a second stage that reuses roster slots 0–2 from tToFight_Enemy and adds a tier-three
 * pick and an elite pick as slots 3 and 4. It then registers waves drawn from all five. A timed
 * sequence spawns E_JY_2 twice, then a stream of random clones of slots 0–2, at
 * Position_BlackHole. whichNanDu_choose scales Enemy_QiangDu and adds elites at 8 and 13.
 */
using System.Collections.Generic;
using UnityEngine;

public class MapPass_JieDuan_1
{
    public C_Fight_MakeEnemy tMakeEnemy;
    private Vector2 Position_BlackHole;
    private List<BaseEnemy> Home_E_All_Three;
    private List<BaseEnemy> Home_E_All_JY;
    public MapPass_JieDuan_1()
    {
        Position_BlackHole = new Vector2(705f, 305f);
        Home_E_All_Three = new List<BaseEnemy>();
        Home_E_All_Three.Add(new E_4());
        Home_E_All_Three.Add(new E_12());
        Home_E_All_Three.Add(new E_13());
        Home_E_All_Three.Add(new E_14());
        Home_E_All_Three.Add(new E_15());
        Home_E_All_Three.Add(new E_16());
        Home_E_All_Three.Add(new E_21());
        Home_E_All_Three.Add(new E_22());
        Home_E_All_JY = new List<BaseEnemy>();
        Home_E_All_JY.Add(new E_JY_0());
        Home_E_All_JY.Add(new E_JY_1());
        Home_E_All_JY.Add(new E_JY_3());
    }
    public void start_MakeEnemy()
    {
        // Example: whichNanDu_choose 10 gives 1.45 + 2.1 = 3.55.
        C_Fight_LvUpData.Enemy_QiangDu = 1.45f + C_Fight_LvUpData.whichNanDu_choose * 0.21f;
        if (C_Fight_LvUpData.whichNanDu_choose >= 8)
        {
            Home_E_All_JY.Add(new E_JY_5());
        }
        if (C_Fight_LvUpData.whichNanDu_choose >= 13)
        {
            Home_E_All_JY.Add(new E_JY_6());
            Home_E_All_Three.Add(new E_5());
        }
        // Slots 0–2 must already hold enemies, as MapPass_JieDuan_0 leaves them.
        BaseEnemy tE_0 = tMakeEnemy.tFight.tData.tToFight_Enemy[0].Clone();
        BaseEnemy tE_1 = tMakeEnemy.tFight.tData.tToFight_Enemy[1].Clone();
        BaseEnemy tE_2 = tMakeEnemy.tFight.tData.tToFight_Enemy[2].Clone();
        BaseEnemy tE_3;
        // The draw repeats until its Id differs from slot 2's. This pool has the same eight types
        // MapPass_JieDuan_0 draws slot 2 from, so a repeat is possible without the check.
        do
        {
            tE_3 = Home_E_All_Three[Random.Range(0, Home_E_All_Three.Count)].Clone();
        }
        while (tE_3.Id == tE_2.Id);
        BaseEnemy tE_4 = Home_E_All_JY[Random.Range(0, Home_E_All_JY.Count)].Clone();
        tMakeEnemy.tFight.tData.tToFight_Enemy = new BaseEnemy[7] { tE_0, tE_1, tE_2, tE_3, tE_4, null, null };
        // 3 is the index of the first slot this stage fills, as 0 and 5 are in the other stages.
        tMakeEnemy.tFight.tShow.show_ToFight_Enemy_icon(3);
        Make_BlackHole_E(new BaseEnemy[3] { tE_0, tE_1, tE_2 });
        tMakeEnemy.MakeEnemy(0f, tE_0, 5, 1.9f);
        tMakeEnemy.MakeEnemy(60f, tE_4, 1, 1f);
        tMakeEnemy.MakeEnemy(160f, tE_4, 1, 1f);
        tMakeEnemy.MakeEnemy(260f, tE_4, 2, 1f);
        tMakeEnemy.MakeEnemy(0f, tE_0, 100, 1.8f);
        tMakeEnemy.MakeEnemy(40f, tE_1, 20, 1.7f);
        tMakeEnemy.MakeEnemy(80f, tE_0, 100, 1.2f);
        tMakeEnemy.MakeEnemy(110f, tE_0, 100, 1f);
        tMakeEnemy.MakeEnemy(130f, tE_3, 100, 1f);
        tMakeEnemy.MakeEnemy(150f, tE_1, 50, 1f);
        tMakeEnemy.MakeEnemy(170f, tE_0, 100, 0.5f);
        tMakeEnemy.MakeEnemy(200f, tE_2, 60, 1f);
        tMakeEnemy.MakeEnemy(220f, tE_1, 100, 0.5f);
        tMakeEnemy.MakeEnemy(230f, tE_3, 60, 1f);
        tMakeEnemy.MakeEnemy(240f, tE_2, 100, 0.5f);
        tMakeEnemy.tFight.set_time_StopMakeEnemy(240f, 100, 0.5f);
    }
    private void Make_BlackHole_E(BaseEnemy[] tE)
    {
        tMakeEnemy.tFight.tShow.show_BlackHole_Boss();
        Timer.Wait(2.5f, delegate
        {
            tMakeEnemy.tFight.tShow.MakeEnemy(new E_JY_2(), Position_BlackHole, false, 1);
            Timer.Wait(1.5f, delegate
            {
                tMakeEnemy.tFight.tShow.MakeEnemy(new E_JY_2(), Position_BlackHole, false, 1);
            });
            // The loop gives 21 waits: 0, 2, …, 40. i is read only when each wait is passed, so no
            // callback depends on the loop variable. Each callback spawns a Clone of a random
            // entry of tE, which holds slots 0–2.
            for (int i = 0; i < 21; i++)
            {
                Timer.Wait(i * 2f, delegate
                {
                    tMakeEnemy.tFight.tShow.MakeEnemy(tE[Random.Range(0, tE.Length)].Clone(), Position_BlackHole, true, 0);
                });
            }
            // 43 exceeds the last stream wait of 40.
            Timer.Wait(43f, delegate
            {
                tMakeEnemy.tFight.tShow.CloseShow_BlackHole_Boss();
            });
        });
    }
}
