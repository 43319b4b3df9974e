/*
 * Static state that stays alive across scene loads, so the menu and the fight share it. FightStart
 * replaces the per-fight arrays and resets the level and experience; MoZu_U_Have and the chosen
 * king and difficulty carry over.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 战斗中和菜单之间共用的数据（静态）。下标：ZiDan 是英雄 0-14，槽位是 U_Man 的 0-4
/// </summary>
public static class C_Fight_LvUpData
{
	public static bool isDemo;

	public static int inWhichScene;//0 菜单 1 战斗
	public static int tKing_Fighting;//选择的王
	public static int whichNanDu_choose;//选择的难度
	public static float Enemy_QiangDu = 1f;//敌人强度

	public static List<BaseMoZu> MoZu_U_Have = new List<BaseMoZu>();//拥有的模组

	//本场战斗
	public static bool ifFightEnd;
	/// <summary>
	/// Stored as a float; AddExp adds whole amounts and compares the total against Exp_LvUpNeed.
	/// </summary>
	public static float Exp;
	public static int Exp_LvUpNeed;
	public static int Lv;
	public static int Atk_U;//攻击力

	/// <summary>
	/// GetMan fills the highest empty index; FightStart puts hero 0 in slot 0.
	/// </summary>
	public static int[] U_Man = new int[5];//每个槽位上的英雄，-1 为空
	public static int[] U_Man_Lv = new int[5];//每个槽位的等级
	public static float[] U_AttackCD = new float[5];//每个槽位的攻击冷却
	public static int[] U_ZiDan_Lv = new int[15];//每个英雄的等级
	public static GameObject[] tEnemy_Attacking = new GameObject[15];//正在攻击的敌人

	public static double[] DamChange = new double[15];//伤害提升（小数）
	public static int[] BaseDamChange = new int[15];//基础伤害提升
	public static double[] DamChange_CiJi = new double[15];//次级伤害提升
	public static double[] DamChange_EachType = new double[6];//每种伤害类型的提升，0 为全部

	//每个学习被选了几次
	public static int[] LvUp_0 = new int[20];
	/// <summary>
	/// Each index counts the picks of one learn. For example, Attack fires 1 + LvUp_1[5]
	/// projectiles for hero 1, so each pick of that learn adds one projectile.
	/// </summary>
	public static int[] LvUp_1 = new int[20];
	public static int[] LvUp_2 = new int[20];
	public static int[] LvUp_3 = new int[20];
	public static int[] LvUp_4 = new int[20];
	public static int[] LvUp_5 = new int[20];
	public static int[] LvUp_6 = new int[20];
	public static int[] LvUp_7 = new int[20];
	public static int[] LvUp_8 = new int[20];
	public static int[] LvUp_9 = new int[20];
	public static int[] LvUp_10 = new int[20];
	public static int[] LvUp_11 = new int[20];
	public static int[] LvUp_12 = new int[20];
	public static int[] LvUp_13 = new int[20];
	public static int[] LvUp_14 = new int[20];
}
