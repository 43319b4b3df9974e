/*
 * Tracks per-achievement progress counters in the C_SaveData singleton and pushes unlocks to
 * Steam. change_Achievement_Stat adds to a counter, caps it at 2100000000 and calls
 * check_Achievement_Unlock. That method compares the counter with the threshold at the same index
 * in Achievement_Unlock_Need and, if the save has not recorded the achievement yet, unlocks the
 * Steam id "NEW_ACHIEVEMENT_1_" plus the index. Achievement_Achieved in the save mirrors unlocks,
 * so later checks for that index skip Steam entirely.
 */
using UnityEngine;
using Steamworks;

public class SteamAchievementManager : MonoBehaviour
{ 
    void Start()
    {
        SteamUserStats.RequestCurrentStats();
        // On start, achievement 0 is granted directly, bypassing the threshold check, whenever the
        // save has not recorded it yet.
        if (Singleton<C_SaveData>.Instance.Achievement_Achieved[0] == 0)
        {
            Singleton<C_SaveData>.Instance.Achievement_Stat[0] = 1;
            UnlockAchievement("NEW_ACHIEVEMENT_1_0", 0);
        }
    }

    public void FirstSet()
    {
    }
    public void change_Achievement_Stat(int whichAchievement, int how)
    {
        Singleton<C_SaveData>.Instance.Achievement_Stat[whichAchievement] += how;
        // Cap example: a counter at 2099999990 plus 20 reaches 2100000010 and is set back to
        // 2100000000.
        if (Singleton<C_SaveData>.Instance.Achievement_Stat[whichAchievement] >= 2100000000)
        {
            Singleton<C_SaveData>.Instance.Achievement_Stat[whichAchievement] = 2100000000;
        }
        check_Achievement_Unlock(whichAchievement);
    }
    void check_Achievement_Unlock(int which)  //检查所需解锁类
    {
        if(Singleton<C_SaveData>.Instance.Achievement_Achieved[which] == 0)
        {
            // Example: index 2 needs 1000, so a counter reaching 1000 unlocks NEW_ACHIEVEMENT_1_2.
            if (Singleton<C_SaveData>.Instance.Achievement_Stat[which] >= Achievement_Unlock_Need[which])
            {
                string achievementName = "NEW_ACHIEVEMENT_1_" + which.ToString();
                UnlockAchievement(achievementName, which);
            }
        }
    }
    /// <summary>
    /// Unlock thresholds indexed by achievement number, 60 entries for indices 0 to 59; any index
    /// passed in must also be valid for the C_SaveData arrays.
    /// </summary>
    int[] Achievement_Unlock_Need = 
    new int[]
    { 
    1,  //0  小试锋芒
    1,      //1  “The HD of Hero Defense”
    1000,  //2  药剂师
    5000,  //3  药剂大师
    30000,  //4  药剂首席专家
    100000,  //5  药剂天才
    500000,  //6  药剂之神
    10000000,  //7  提瓦特药剂集团首席顾问
    1000000000,  //8  长生不死药药剂师
    1,  //9  固若金汤
    9,  //10  万事俱备
    18,  //11  支援爆炸
    100,  //12  关联度：1
    1000,  //13  关联度：2
    10000,  //14  关联度：3
    100,  //15  练习1.0
    1000,  //16  练习2.0
    10000,  //17  练习3.0
    100,  //18  厉害1.0
    1000,  //19  厉害2.0
    10000,  //20  厉害3.0
    100,  //21  卓越1.0
    1000,  //22  卓越2.0
    10000,  //23  卓越3.0
    100,  //24  精英1.0
    1000,  //25  精英2.0
    10000,  //26  精英3.0
    100,  //27  大师1.0
    1000,  //28  大师2.0
    10000,  //29  大师3.0
    100,  //30  传奇1.0
    1000,  //31  传奇2.0
    10000,  //32  传奇3.0
    100,  //33  炼金1.0
    1000,  //34  炼金2.0
    10000,  //35  炼金3.0
    100,  //36  开荒1.0
    1000,  //37  开荒2.0
    10000,  //38  开荒3.0
    100,  //39  越哥饶命1.0
    1000,  //40  越哥饶命2.0
    10000,  //41  越哥饶命3.0
    1000,  //42  枯死之树1.0
    10000,  //43  枯死之树2.0
    100000,  //44  枯死之树3.0
    100,  //45  帮手1.0
    5000,  //46  帮手2.0
    100000,  //47  帮手3.0
    100,  //48  幸运1.0
    1000,  //49  幸运2.0
    10000,  //50  幸运3.0
    200,  //51  圣锤1.0
    5000,  //52  圣锤2.0
    100000,  //53  圣锤3.0
    1000,  //54  灰烬1.0
    20000,  //55  灰烬2.0
    500000,  //56  灰烬3.0
    100,  //57  毒辣1.0
    1000,  //58  毒辣2.0
    10000,  //59  毒辣3.0
    };
    /// <summary>
    /// Without an initialized Steam client nothing happens, not even the local flag; if Steam
    /// already reports the achievement, it returns before StoreStats and before setting
    /// Achievement_Achieved.
    /// </summary>
    public void UnlockAchievement(string achievementID,int tID)
    {
        if (SteamManager.Initialized)
        {
            if (check_if_Achieved(achievementID))
            {
                return;
            }

            SteamUserStats.SetAchievement(achievementID);
            SteamUserStats.StoreStats();

            Singleton<C_SaveData>.Instance.Achievement_Achieved[tID] = 1;
        }
    }
    /// <summary>
    /// Sets and stores a Steam stat directly; unlike the methods around it, it does not check
    /// SteamManager.Initialized.
    /// </summary>
    public void UpdateStat(string statName, int value)
    {
        SteamUserStats.SetStat(statName, value);
        SteamUserStats.StoreStats();
    }

    /// <summary>
    /// Returns true only when Steam is initialized, the lookup succeeds and the achievement is
    /// unlocked; every other path logs and returns false.
    /// </summary>
    public bool check_if_Achieved(string achievementID)
    {
        if (SteamManager.Initialized)
        {
            bool isUnlocked; // 存储成就的状态
            if (SteamUserStats.GetAchievement(achievementID, out isUnlocked))
            {
                if (isUnlocked)
                {
                    return true;
                }
                else
                {
                    Debug.Log("成就未解锁");
                    return false;
                }
            }
            else
            {
                Debug.LogError("成就状态获取失败");
                return false;
            }
        }
        else
        {
            Debug.LogError("未steam初始化");
            return false;
        }
    }
}
