/*
 * Holds the numbers of one fight that C_Fight and its helpers read and change. As a scene
 * component it starts from these initial values each time, unlike the static C_Fight_LvUpData.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 一场战斗的数据，挂在战斗场景里，每次进入战斗都是新的
/// </summary>
public class C_Fight_Data : MonoBehaviour
{
    //防线
    public float Hp_U = 1000;
    public int HpMax_U = 1000;

    //能量
    public float Mp = 0;
    public int MpMax = 100;
    /// <summary>
    /// At the default of 0.1 per tick, Mp rises by 1 per second and fills the default MpMax of 100
    /// in 100 seconds.
    /// </summary>
    public float Mp_get = 0.1f;//每 0.1 秒回复的能量
    public bool Mp_canMoreThanMax = false;

    public int Crt = 5;//暴击率（百分比）
    public double CrtDam = 50;//暴击额外伤害（百分比）
    public int Heal_whenEnemyDead = 0;

    public int RefreshLearnTime = 3;//刷新学习次数
    public int Ban_Time = 3;//禁用学习次数

    public float GameSpeed = 1;
    public int FightTime = 0;//战斗秒数
    public int tMap_JieDuan = 0;//第几阶段
    /// <summary>
    /// True while check_JieDuan_End is polling for an empty field.
    /// </summary>
    public bool now_checking_ifFightEnd = false;

    public BaseSpell[] U_Spell = new BaseSpell[4];
    /// <summary>
    /// Null entries are empty slots; a chosen relic goes into the first null.
    /// </summary>
    public BaseYiWu[] U_YiWu = new BaseYiWu[20];

    //本阶段的敌人种类，显示在下方
    public BaseEnemy[] tToFight_Enemy = new BaseEnemy[7];
    //场上的敌人
    public List<BaseEnemy> ChangShang_Enemy = new List<BaseEnemy>();

    //远中近三个范围内的敌人数量
    public int HowEnemy_Long_0 = 0;
    public int HowEnemy_Mid_1 = 0;
    public int HowEnemy_Short_2 = 0;

    //每个槽位的英雄学到的学习
    public List<BaseLearn> hero_Learn_One = new List<BaseLearn>();
    public List<BaseLearn> hero_Learn_Two = new List<BaseLearn>();
    public List<BaseLearn> hero_Learn_Three = new List<BaseLearn>();
    public List<BaseLearn> hero_Learn_Four = new List<BaseLearn>();
    public List<BaseLearn> hero_Learn_Five = new List<BaseLearn>();
}
