using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Third staged round. Slots 0 to 4 must hold the earlier rounds' picks. It adds a second elite and
/// a boss.
/// </summary>
public class MapPass_JieDuan_2
{
    public C_Fight_MakeEnemy tMakeEnemy;
    private List<BaseEnemy> Home_E_All_JY;
    private List<BaseEnemy> Home_E_All_BOSS;
    public MapPass_JieDuan_2()
    {
        List<BaseEnemy> list = new List<BaseEnemy>();
        list.Add(new E_JY_0());
        list.Add(new E_JY_1());
        list.Add(new E_JY_3());
        Home_E_All_JY = list;
        List<BaseEnemy> list2 = new List<BaseEnemy>();
        list2.Add(new E_BOSS_0());
        list2.Add(new E_BOSS_1());
        list2.Add(new E_BOSS_2());
        list2.Add(new E_BOSS_3());
        Home_E_All_BOSS = list2;
    }
    public void start_MakeEnemy()
    {
        // At difficulty 10 the strength is 3.2 + 10*0.46 = 7.8.
        C_Fight_LvUpData.Enemy_QiangDu = 3.2f + (float)C_Fight_LvUpData.whichNanDu_choose * 0.46f;
        if (C_Fight_LvUpData.whichNanDu_choose >= 8)
        {
            Home_E_All_JY.Add(new E_JY_5());
        }
        if (C_Fight_LvUpData.whichNanDu_choose >= 13)
        {
            Home_E_All_JY.Add(new E_JY_6());
        }
        BaseEnemy baseEnemy = tMakeEnemy.tFight.tData.tToFight_Enemy[0].Clone();
        BaseEnemy baseEnemy2 = tMakeEnemy.tFight.tData.tToFight_Enemy[1].Clone();
        BaseEnemy baseEnemy3 = tMakeEnemy.tFight.tData.tToFight_Enemy[2].Clone();
        BaseEnemy baseEnemy4 = tMakeEnemy.tFight.tData.tToFight_Enemy[3].Clone();
        BaseEnemy baseEnemy5 = tMakeEnemy.tFight.tData.tToFight_Enemy[4].Clone();
        BaseEnemy baseEnemy6;
        // This loop repeats until the second elite differs by Id from the first. The pool must
        // hold another Id, or the loop never ends.
        do
        {
            baseEnemy6 = Home_E_All_JY[Random.Range(0, Home_E_All_JY.Count)].Clone();
        }
        while (baseEnemy6.Id == baseEnemy5.Id);
        BaseEnemy baseEnemy7 = Home_E_All_BOSS[Random.Range(0, Home_E_All_BOSS.Count)].Clone();
        tMakeEnemy.tFight.tData.tToFight_Enemy = new BaseEnemy[7] { baseEnemy, baseEnemy2, baseEnemy3, baseEnemy4, baseEnemy5, baseEnemy6, baseEnemy7 };
        // Slots 5 and 6 are new in this round, and this call starts from 5.
        tMakeEnemy.tFight.tShow.show_ToFight_Enemy_icon(5);
        tMakeEnemy.MakeEnemy(0f, baseEnemy, 20, 1.5f);
        tMakeEnemy.MakeEnemy(10f, baseEnemy5, 1, 1f);
        tMakeEnemy.MakeEnemy(30f, baseEnemy6, 1, 1f);
        tMakeEnemy.MakeEnemy(70f, baseEnemy5, 1, 1f);
        tMakeEnemy.MakeEnemy(160f, baseEnemy5, 2, 1f);
        tMakeEnemy.MakeEnemy(180f, baseEnemy6, 2, 1f);
        tMakeEnemy.MakeEnemy(260f, baseEnemy5, 3, 1f);
        tMakeEnemy.MakeEnemy(260f, baseEnemy6, 3, 1f);
        // The boss spawns once, at 20.
        tMakeEnemy.MakeEnemy(20f, baseEnemy7, 1, 1f);
        tMakeEnemy.MakeEnemy(0f, baseEnemy, 130, 1f);
        tMakeEnemy.MakeEnemy(20f, baseEnemy2, 90, 1f);
        tMakeEnemy.MakeEnemy(50f, baseEnemy, 120, 1f);
        tMakeEnemy.MakeEnemy(80f, baseEnemy3, 100, 1f);
        tMakeEnemy.MakeEnemy(110f, baseEnemy2, 50, 1f);
        tMakeEnemy.MakeEnemy(130f, baseEnemy4, 100, 1f);
        tMakeEnemy.MakeEnemy(170f, baseEnemy, 60, 0.5f);
        tMakeEnemy.MakeEnemy(200f, baseEnemy2, 100, 0.6f);
        tMakeEnemy.MakeEnemy(230f, baseEnemy3, 100, 0.5f);
        tMakeEnemy.MakeEnemy(250f, baseEnemy4, 100, 0.5f);
        tMakeEnemy.MakeEnemy(260f, baseEnemy3, 120, 0.4f);
        // The arguments match the final wave at 260. The E_37 wave below begins at 10 and is added
        // only after this call.
        tMakeEnemy.tFight.set_time_StopMakeEnemy(260f, 120, 0.4f);
        if (C_Fight_LvUpData.whichNanDu_choose >= 15)
        {
            tMakeEnemy.MakeEnemy(10f, new E_37(), 10, 10f);
        }
    }
}
