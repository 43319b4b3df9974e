/*
 * Builds a third stage that reuses roster slots 0–4 from tToFight_Enemy and adds a second elite
 * pick and one of four bosses as slots 5 and 6. It then registers single elite and boss entries
 * plus batches of slots 0–3. whichNanDu_choose scales Enemy_QiangDu, and the thresholds 8, 13 and
 * 15 add elites or an extra E_37 batch.
 */
using System.Collections.Generic;
using UnityEngine;

public class MapPass_JieDuan_2
{
    public C_Fight_MakeEnemy tMakeEnemy;
    private List<BaseEnemy> Home_E_All_JY;
    private List<BaseEnemy> Home_E_All_BOSS;
    public MapPass_JieDuan_2()
    {
        Home_E_All_JY = new List<BaseEnemy>();
        Home_E_All_JY.Add(new E_JY_0());
        Home_E_All_JY.Add(new E_JY_1());
        Home_E_All_JY.Add(new E_JY_3());
        Home_E_All_BOSS = new List<BaseEnemy>();
        Home_E_All_BOSS.Add(new E_BOSS_0());
        Home_E_All_BOSS.Add(new E_BOSS_1());
        Home_E_All_BOSS.Add(new E_BOSS_2());
        Home_E_All_BOSS.Add(new E_BOSS_3());
    }
    public void start_MakeEnemy()
    {
        // Example: whichNanDu_choose 10 gives 3.2 + 4.6 = 7.8.
        C_Fight_LvUpData.Enemy_QiangDu = 3.2f + C_Fight_LvUpData.whichNanDu_choose * 0.46f;
        if (C_Fight_LvUpData.whichNanDu_choose >= 8)
        {
            Home_E_All_JY.Add(new E_JY_5());
        }
        if (C_Fight_LvUpData.whichNanDu_choose >= 13)
        {
            Home_E_All_JY.Add(new E_JY_6());
        }
        // Slots 0–4 must already be filled, as MapPass_JieDuan_1 leaves them.
        BaseEnemy tE_0 = tMakeEnemy.tFight.tData.tToFight_Enemy[0].Clone();
        BaseEnemy tE_1 = tMakeEnemy.tFight.tData.tToFight_Enemy[1].Clone();
        BaseEnemy tE_2 = tMakeEnemy.tFight.tData.tToFight_Enemy[2].Clone();
        BaseEnemy tE_3 = tMakeEnemy.tFight.tData.tToFight_Enemy[3].Clone();
        BaseEnemy tE_4 = tMakeEnemy.tFight.tData.tToFight_Enemy[4].Clone();
        BaseEnemy tE_5;
        // The draw repeats until its Id differs from slot 4's. This pool starts with the same
        // three elites MapPass_JieDuan_1 draws slot 4 from, and gains the same additions at the
        // same thresholds.
        do
        {
            tE_5 = Home_E_All_JY[Random.Range(0, Home_E_All_JY.Count)].Clone();
        }
        while (tE_5.Id == tE_4.Id);
        BaseEnemy tE_6 = Home_E_All_BOSS[Random.Range(0, Home_E_All_BOSS.Count)].Clone();
        tMakeEnemy.tFight.tData.tToFight_Enemy = new BaseEnemy[7] { tE_0, tE_1, tE_2, tE_3, tE_4, tE_5, tE_6 };
        // 5 is the index of the first slot this stage fills.
        tMakeEnemy.tFight.tShow.show_ToFight_Enemy_icon(5);
        tMakeEnemy.MakeEnemy(0f, tE_0, 20, 1.5f);
        tMakeEnemy.MakeEnemy(10f, tE_4, 1, 1f);
        tMakeEnemy.MakeEnemy(30f, tE_5, 1, 1f);
        tMakeEnemy.MakeEnemy(70f, tE_4, 1, 1f);
        tMakeEnemy.MakeEnemy(160f, tE_4, 2, 1f);
        tMakeEnemy.MakeEnemy(180f, tE_5, 2, 1f);
        tMakeEnemy.MakeEnemy(260f, tE_4, 3, 1f);
        tMakeEnemy.MakeEnemy(260f, tE_5, 3, 1f);
        // The only boss entry. Calls need not follow the order of their first values, as this 20
        // after 260 shows.
        tMakeEnemy.MakeEnemy(20f, tE_6, 1, 1f);
        // Batches of slots 0–3 follow, with the last float falling from 1 to 0.4.
        tMakeEnemy.MakeEnemy(0f, tE_0, 130, 1f);
        tMakeEnemy.MakeEnemy(20f, tE_1, 90, 1f);
        tMakeEnemy.MakeEnemy(50f, tE_0, 120, 1f);
        tMakeEnemy.MakeEnemy(80f, tE_2, 100, 1f);
        tMakeEnemy.MakeEnemy(110f, tE_1, 50, 1f);
        tMakeEnemy.MakeEnemy(130f, tE_3, 100, 1f);
        tMakeEnemy.MakeEnemy(170f, tE_0, 60, 0.5f);
        tMakeEnemy.MakeEnemy(200f, tE_1, 100, 0.6f);
        tMakeEnemy.MakeEnemy(230f, tE_2, 100, 0.5f);
        tMakeEnemy.MakeEnemy(250f, tE_3, 100, 0.5f);
        tMakeEnemy.MakeEnemy(260f, tE_2, 120, 0.4f);
        // Repeats the last batch's arguments. The E_37 batch at difficulty 15 is registered after
        // this call.
        tMakeEnemy.tFight.set_time_StopMakeEnemy(260f, 120, 0.4f);
        if (C_Fight_LvUpData.whichNanDu_choose >= 15)
        {
            tMakeEnemy.MakeEnemy(10f, new E_37(), 10, 10f);
        }
    }
}
