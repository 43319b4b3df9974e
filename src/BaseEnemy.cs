/*
 * Holds one enemy's stats and skill list. Clone makes the copy that is spawned, with its own list
 * of cloned skills, while scene references such as tFight and tImage_body stay shared.
 */
using System.Collections.Generic;
using UnityEngine.UI;

/// <summary>
/// 敌人的基类。EnemyType：0 普通 1 精英 2 BOSS，Id 是对应预制体数组的下标
/// </summary>
public class BaseEnemy
{
    public int Id;
    public int EnemyType;
    public float HPMax;
    public float tSpe;//移动速度（每秒单位）
    public int Atk;
    public int AttackRange;//0 是近战
    public int giveExp;
    public int MoveType;
    public string Info_CN;
    public string Info_EN;
    public List<BaseESkill> tESkills = new List<BaseESkill>();

    public bool canNot_beSlow = false;
    public bool canNot_beStun = false;
    public bool if_canBeTui = true;
    public bool if_showMove_Animation = true;
    public int Poison = 0;

    public C_Fight tFight;
    public Image tImage_body;

    /// <summary>
    /// 复制一个新的敌人，技能列表和技能都是自己的
    /// </summary>
    public BaseEnemy Clone()
    {
        BaseEnemy tE = (BaseEnemy)MemberwiseClone();
        // ConvertAll builds a new list and clones each skill in it, so skill state that changes on
        // a spawned enemy never reaches the template it was copied from.
        tE.tESkills = tESkills.ConvertAll(x => x.Clone());
        return tE;
    }
}
