/*
 * Holds the values written to and read from the save file; C_SaveLoad turns its public fields into
 * JSON and back.
 */
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class C_SaveData : Singleton<C_SaveData>
{
    public int GameVar = 0; //存档版本号

    public int tLanguage;//当前语言
    public int tFenBianLv;

    public float MusicVol = 1;
    public float SFXVol = 1;

    public int NanDu_Already = 0; //已通关的最后关卡
    public bool if_Watch_Toturial = false;
    //战斗界面上装备的方案，0开始
    public int Using_which_MoZuFight_FangAn = 0;

    /// <summary>
    /// The ID, Lv and Count lists run in parallel: index i in each describes the same module.
    /// </summary>
    public List<int> MoZu_U_Have_ID = new List<int>();//拥有的模组
    public List<int> MoZu_U_Have_Lv = new List<int>();//拥有的模组 
    public List<int> MoZu_U_Have_Count = new List<int>();//拥有的模组 数量
    /// <summary>
    /// Three entries per owned module, so its length is three times MoZu_U_Have_ID's and module i,
    /// slot j sits at i*3+j.
    /// </summary>
    public List<bool> multiList_MoZu_isIn = new List<bool>();//拥有的模组在战斗栏

    public int[] Hero_Lv = new int[50];
    public int[] Hero_Exp = new int[50];

    //成就的达成进度
    public int[] Achievement_Stat = new int[300];
    //成就是否达成
    public int[] Achievement_Achieved = new int[300];

    //是否处理过新版本转移命魂
    public bool[] if_NewVersion_Compensation = new bool[100];

}
