/*
 * Saves and loads C_SaveData as JSON in JsonData.txt under Application.persistentDataPath. Saving
 * first copies the runtime module list from C_Fight_LvUpData.MoZu_U_Have into flat lists on the
 * save data. Loading overwrites the existing singleton's fields in place and only fills those flat
 * lists; it does not rebuild MoZu_U_Have.
 */
using System.Collections.Generic;
using UnityEngine;

public class C_SaveLoad
{
    public C_SaveLoad() { }

    /// <summary>
    /// Builds new lists on every save, so modules gone since the last save are not kept; isIn is
    /// read for slots 0 to 2 of each module.
    /// </summary>
    void beforeSave_SetSaveData()
    {
        //游戏版本
        Singleton<C_SaveData>.Instance.GameVar = 1;
        
        //保存模组
        Singleton<C_SaveData>.Instance.MoZu_U_Have_ID = new List<int>();
        Singleton<C_SaveData>.Instance.MoZu_U_Have_Lv = new List<int>();
        Singleton<C_SaveData>.Instance.MoZu_U_Have_Count = new List<int>();
        Singleton<C_SaveData>.Instance.multiList_MoZu_isIn = new List<bool>();
        for (int i = 0; i < C_Fight_LvUpData.MoZu_U_Have.Count; i++)
        {
            Singleton<C_SaveData>.Instance.MoZu_U_Have_ID.Add(C_Fight_LvUpData.MoZu_U_Have[i].Id);
            Singleton<C_SaveData>.Instance.MoZu_U_Have_Lv.Add(C_Fight_LvUpData.MoZu_U_Have[i].Lv);
            Singleton<C_SaveData>.Instance.MoZu_U_Have_Count.Add(C_Fight_LvUpData.MoZu_U_Have[i].tCount);
            for (int j = 0; j < 3; j++)
            {
                Singleton<C_SaveData>.Instance.multiList_MoZu_isIn.Add(C_Fight_LvUpData.MoZu_U_Have[i].isIn[j]);
            }
        }
    }
 
    // 保存存档
    public void SaveData()
    {
        // Must run before ToJson so the JSON holds the current modules and version number.
        beforeSave_SetSaveData();

        // 获取文件保存路径
        string path = Application.persistentDataPath + "/JsonData.txt";
        // 数据转换为 Json 字符串
        string json = JsonUtility.ToJson(Singleton<C_SaveData>.Instance);
        // A failed write is logged, and the game goes on with nothing saved.
        try
        {
            // 保存数据
            System.IO.File.WriteAllText(path, json);
            Debug.Log("save ok to" + path);
        }
        catch (System.Exception ex)
        {
            Debug.LogError("save failed to" + path + ": " + ex.Message);
        }
    }

    // 加载数据
    public bool LoadData()
    {
        // 获取文件路径
        string path = Application.persistentDataPath + "/JsonData.txt";
        // 判断是否有存档
        if (System.IO.File.Exists(path))
        {
            // FromJsonOverwrite keeps current values for fields the file lacks; a read or parse
            // failure returns false, the same result as a missing file.
            try
            {
                // 将 json 数据转换为 Json 对象
                JsonUtility.FromJsonOverwrite(System.IO.File.ReadAllText(path), Singleton<C_SaveData>.Instance);
                return true;
            }
            catch (System.Exception ex)
            {
                return false;
            }
        }
        else
        {
            return false;
        }

    }
}
