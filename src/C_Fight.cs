/*
 * Runs one battle from start to end. FightStart resets the shared static state in
 * C_Fight_LvUpData, applies the equipped mods, then starts the one-second fight clock, slot 0's
 * attack loop and stage 0 spawning. Each stage schedules its waves through C_Fight_MakeEnemy, and
 * set_time_StopMakeEnemy then polls until the field is empty before starting the next stage or
 * ending the fight. Heroes added by GetMan run their own cooldown loops, and experience, line
 * health, kills and damage statistics all come back through this class. ifFightEnd, set by
 * FightEnd, stops the timer loops and is checked by the spawning, experience and damage paths.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// 战斗场景的总控：开始战斗、阶段出怪、英雄上场和攻击、经验、防线生命、统计和战斗结束
/// </summary>
public class C_Fight : MonoBehaviour
{
    public C_Fight_Show tShow;
    public C_Fight_Data tData;
    public C_Fight_Learn tFightLearn;
    public C_Fight_Spell tFightSpell;
    public C_Fight_YiWu tFightYiWu;
    public C_Setting tSetting;
    public SteamAchievementManager tAchievement;
    public C_Menu_Language tLanguage = new C_Menu_Language();
    public C_SaveLoad tSaveLoad = new C_SaveLoad();
    public Get_Enemy_By_ID aGet_Enemy_By_ID = new Get_Enemy_By_ID();

    /// <summary>
    /// Filled by set_TongJi and holds at most seven rows, sorted by damage.
    /// </summary>
    public List<TongJi_Item> all_TongJi = new List<TongJi_Item>();
    /// <summary>
    /// Running damage total per source key, summed as long from int hits.
    /// </summary>
    private Dictionary<int, long> TongJi_Dam = new Dictionary<int, long>();
    public Vector2 nullPos = new Vector2(0, 0);
    public int KillNum = 0;//本场击杀数

    //每个英雄的基础攻击冷却（秒），按 ZiDan
    private float[] ZiDan_AttackCD = new float[15] { 1.5f, 6, 4, 5, 4, 8, 2.5f, 3, 5, 4, 2, 8, 10, 5, 3 };

    /// <summary>
    /// Each dispatcher is created once and reused for every enemy or mod; Awake gives them their
    /// tFight reference.
    /// </summary>
    private ESpell_2_WhenBeCreated tESpell_2 = new ESpell_2_WhenBeCreated();
    private ESpell_AfterBeDam tESpell_AfterBeDam = new ESpell_AfterBeDam();
    private ESpell_1_AfterDead tESpell_1 = new ESpell_1_AfterDead();
    private MoZu_Spell_0_WhenFightStart tMoZu_Spell_0 = new MoZu_Spell_0_WhenFightStart();
    /// <summary>
    /// Public because C_Fight_Spell.AfterSpell calls it after every cast.
    /// </summary>
    public MoZu_Spell_1_AfterSpell tMoZu_Spell_1 = new MoZu_Spell_1_AfterSpell();


    /// <summary>
    /// Sets the back-references before any Start runs, so the dispatchers are ready when the fight
    /// begins; scene marker 1 means the fight scene.
    /// </summary>
    void Awake()
    {
        tESpell_2.tFight = this;
        tESpell_AfterBeDam.tFight = this;
        tESpell_1.tFight = this;
        tMoZu_Spell_0.tFight = this;
        tMoZu_Spell_1.tFight = this;
        C_Fight_LvUpData.inWhichScene = 1;
    }

    void Start()
    {
        // Start only plays the transition animation; the fight state is reset later by FightStart.
        tShow.ZhuanChang_Animation();
    }

    public void FightStart()
    {
        //本场战斗的数据清零，火球在 0 号位
        C_Fight_LvUpData.ifFightEnd = false;
        // Slot 0 starts with hero 0 at level 1 and cooldown ZiDan_AttackCD[0] = 1.5 s; -1 marks an
        // empty slot for GetMan to fill.
        C_Fight_LvUpData.U_Man = new int[5] { 0, -1, -1, -1, -1 };
        C_Fight_LvUpData.U_Man_Lv = new int[5] { 1, 0, 0, 0, 0 };
        C_Fight_LvUpData.U_AttackCD = new float[5] { ZiDan_AttackCD[0], 0, 0, 0, 0 };
        // Each per-fight array is replaced by a new zeroed one, so values a previous fight left in
        // the static class do not carry over.
        C_Fight_LvUpData.U_ZiDan_Lv = new int[15];
        C_Fight_LvUpData.U_ZiDan_Lv[0] = 1;
        C_Fight_LvUpData.tEnemy_Attacking = new GameObject[15];
        C_Fight_LvUpData.DamChange = new double[15];
        C_Fight_LvUpData.BaseDamChange = new int[15];
        C_Fight_LvUpData.DamChange_CiJi = new double[15];
        C_Fight_LvUpData.DamChange_EachType = new double[6];
        C_Fight_LvUpData.LvUp_0 = new int[20];
        C_Fight_LvUpData.LvUp_1 = new int[20];
        C_Fight_LvUpData.LvUp_2 = new int[20];
        C_Fight_LvUpData.LvUp_3 = new int[20];
        C_Fight_LvUpData.LvUp_4 = new int[20];
        C_Fight_LvUpData.LvUp_5 = new int[20];
        C_Fight_LvUpData.LvUp_6 = new int[20];
        C_Fight_LvUpData.LvUp_7 = new int[20];
        C_Fight_LvUpData.LvUp_8 = new int[20];
        C_Fight_LvUpData.LvUp_9 = new int[20];
        C_Fight_LvUpData.LvUp_10 = new int[20];
        C_Fight_LvUpData.LvUp_11 = new int[20];
        C_Fight_LvUpData.LvUp_12 = new int[20];
        C_Fight_LvUpData.LvUp_13 = new int[20];
        C_Fight_LvUpData.LvUp_14 = new int[20];
        C_Fight_LvUpData.Atk_U = 0;
        C_Fight_LvUpData.Exp = 0;
        C_Fight_LvUpData.Lv = 1;
        // With neither relic 35 nor 36 this is 10 * 1 = 10.
        C_Fight_LvUpData.Exp_LvUpNeed = Exp_Need(1);

        // The displays refresh only after the data is reset, so they read the new values.
        tShow.set_Exp();
        tShow.set_Hp_U();
        tShow.show_Lv();
        tShow.show_Man(0);
        tShow.show_MapTitle();
        tFightLearn.FirstSet_Learn();
        tFightYiWu.FirstSet_YiWu();

        //模组
        for (int i = 0; i < C_Fight_LvUpData.MoZu_U_Have.Count; i++)
        {
            // Only mods marked for the plan index currently chosen in the save data take effect.
            if (C_Fight_LvUpData.MoZu_U_Have[i].isIn[Singleton<C_SaveData>.Instance.Using_which_MoZuFight_FangAn])
            {
                tMoZu_Spell_0.Action(C_Fight_LvUpData.MoZu_U_Have[i]);
            }
        }

        // Clock first, then the attack loop of slot 0, which already holds hero 0, then stage 0
        // spawning.
        Loop_FightTime();
        Attack_Loop(0);
        start_JieDuan(0);
    }

    //升级所需经验：升级宝典（35）+100%，智慧之叶（36）-25%
    int Exp_Need(int tLv)
    {
        // The cast truncates. Example at level 3: with relic 35 only, 10 * 3 * 2 = 60; with 36
        // only, 10 * 3 * 0.75 = 22.5, which becomes 22; with both, 10 * 3 * 1.75 = 52.5, which
        // becomes 52.
        return (int)(10 * tLv * (1 + (check_if_HaveYiWu(35) ? 1 : 0) - (check_if_HaveYiWu(36) ? 0.25 : 0)));
    }

    void Loop_FightTime()
    {
        // Reschedules itself each second while the fight runs; once ifFightEnd is set the chain
        // stops on its next tick.
        Timer.Wait(1, () =>
        {
            if (!C_Fight_LvUpData.ifFightEnd)
            {
                tData.FightTime++;
                tShow.show_FightTime();
                Loop_FightTime();
            }
        });
    }

    //阶段：难度 4 是固定关卡 MapPass_4，其他难度是三个阶段
    void start_JieDuan(int which)
    {
        // The stage index is stored before spawning, so check_JieDuan_End knows which stage comes
        // next.
        tData.tMap_JieDuan = which;
        // Each stage gets a new spawner that points back to this fight.
        C_Fight_MakeEnemy tMakeEnemy = new C_Fight_MakeEnemy();
        tMakeEnemy.tFight = this;
        // Difficulty 4 runs its single map and returns; check_JieDuan_End then ends the fight
        // after that map instead of advancing.
        if (C_Fight_LvUpData.whichNanDu_choose == 4)
        {
            MapPass_4 tMap = new MapPass_4();
            tMap.tMakeEnemy = tMakeEnemy;
            tMap.start_MakeEnemy();
            tShow.show_ToFight_Enemy_icon(0);
            return;
        }
        switch (which)
        {
            case 0:
                {
                    MapPass_JieDuan_0 tMap = new MapPass_JieDuan_0();
                    tMap.tMakeEnemy = tMakeEnemy;
                    tMap.start_MakeEnemy();
                }
                break;
            case 1:
                {
                    MapPass_JieDuan_1 tMap = new MapPass_JieDuan_1();
                    tMap.tMakeEnemy = tMakeEnemy;
                    tMap.start_MakeEnemy();
                }
                break;
            case 2:
                {
                    // In difficulty 17 the final boss title appears at stage 2 only.
                    if (C_Fight_LvUpData.whichNanDu_choose == 17)
                    {
                        tShow.show_FinalBoss_title();
                    }
                    MapPass_JieDuan_2 tMap = new MapPass_JieDuan_2();
                    tMap.tMakeEnemy = tMakeEnemy;
                    tMap.start_MakeEnemy();
                }
                break;
        }
    }

    /// <summary>
    /// 本阶段最后一波的开始时间、数量和间隔：最后一只出现后，场上没有敌人时进入下一阶段
    /// </summary>
    public void set_time_StopMakeEnemy(float time, int howMany, float perTime)
    {
        //本阶段最后一只怪出现的时间，再过1秒开始检查
        Timer.Wait(time + (howMany - 1) * perTime + 1, () =>
        {
            // Example: waves starting at 10 s with 5 enemies 2 s apart put the last one out at 10
            // + 4 * 2 = 18 s, so the first check runs at 19 s.
            check_JieDuan_End();
        });
    }

    void check_JieDuan_End()
    {
        // After the fight ends, polling stops and no stage is started.
        if (C_Fight_LvUpData.ifFightEnd)
        {
            return;
        }
        // True while this check is polling; it is cleared once the field is empty.
        tData.now_checking_ifFightEnd = true;
        if (tShow.All_E_GameObject.Count == 0)
        {
            tData.now_checking_ifFightEnd = false;
            // Stages 0 and 1 move on to the next stage. Stage 2, or the single map of difficulty
            // 4, ends the fight as a win.
            if (tData.tMap_JieDuan < 2 && C_Fight_LvUpData.whichNanDu_choose != 4)
            {
                start_JieDuan(tData.tMap_JieDuan + 1);
            }
            else
            {
                FightEnd(true);
            }
        }
        else
        {
            // Enemies remain, so check again in 1 s; this repeats until the field clears or the
            // fight ends.
            Timer.Wait(1, () =>
            {
                check_JieDuan_End();
            });
        }
    }

    //英雄上场，放在最后一个空位（和 C_Fight_Learn.tData_hero_Learn_Add 一致）
    public void GetMan(int zidan)
    {
        // The loop has no break, so where ends at the highest empty index. For example, U_Man {0,
        // 3, -1, -1, -1} places the hero in slot 4.
        int where = -1;
        for (int i = 0; i < 5; i++)
        {
            if (C_Fight_LvUpData.U_Man[i] == -1)
            {
                where = i;
            }
        }
        // With no empty slot, the call goes to manIsFull_andRemoveOtherMan and no hero is placed.
        if (where == -1)
        {
            tFightLearn.manIsFull_andRemoveOtherMan();
            return;
        }
        C_Fight_LvUpData.U_Man[where] = zidan;
        C_Fight_LvUpData.U_Man_Lv[where] = 1;
        // Sets the level of the hero itself, by hero index, and the slot's cooldown from the
        // hero's entry in ZiDan_AttackCD.
        C_Fight_LvUpData.U_ZiDan_Lv[zidan] = 1;
        C_Fight_LvUpData.U_AttackCD[where] = ZiDan_AttackCD[zidan];
        tShow.show_Man(where);
        // Filling the last empty slot also triggers manIsFull_andRemoveOtherMan.
        if (!C_Fight_LvUpData.U_Man.Contains(-1))
        {
            tFightLearn.manIsFull_andRemoveOtherMan();
        }
        // Each newly placed hero starts its own attack loop for its slot.
        Attack_Loop(where);
    }

    //英雄的攻击循环：冷却条满了就攻击，冷却每一轮重新读
    void Attack_Loop(int where)
    {
        // The hero is captured at the start of the round, so the callback can tell whether the
        // slot changed hands meanwhile.
        int zidan = C_Fight_LvUpData.U_Man[where];
        if (C_Fight_LvUpData.ifFightEnd || zidan == -1)
        {
            return;
        }
        // The cooldown is read now for this round, so a change to U_AttackCD takes effect from the
        // next round.
        tShow.show_Attack_cd(where, C_Fight_LvUpData.U_AttackCD[where], () =>
        {
            // Stops if the fight ended or the slot now holds a different hero; the old loop of a
            // replaced hero then ends, and the two loops never run side by side.
            if (C_Fight_LvUpData.ifFightEnd || C_Fight_LvUpData.U_Man[where] != zidan)
            {
                return;
            }
            Attack(where, zidan);
            Attack_Loop(where);
        });
    }

    //每个英雄的攻击，次数来自学习
    void Attack(int where, int zidan)
    {
        // With no enemy the shot is skipped, but Attack_Loop still re-arms, so this round's
        // cooldown is spent anyway.
        if (tShow.FindNearestEnemy() == null)
        {
            return;
        }
        switch (zidan)
        {
            case 0:
                // Hero 0 fires 1 + LvUp_0[4] volleys 0.15 s apart. Example: LvUp_0[4] = 2 gives
                // volleys at 0, 0.15 and 0.30 s.
                for (int i = 0; i < 1 + C_Fight_LvUpData.LvUp_0[4]; i++)
                {
                    Timer.Wait(i * 0.15f, () =>
                    {
                        // Each volley fires 1 + LvUp_0[3] shots, capped at 3, and the count is
                        // read when the volley fires, so a learn taken during the delay already
                        // counts. Once LvUp_0[13] is at least 1, each shot has a 10 in 100 chance
                        // (Random.Range(0, 100) < 10) to be MakeZiDan_Spell_0 instead of
                        // MakeZiDan_0(j).
                        for (int j = 0; j < 1 + C_Fight_LvUpData.LvUp_0[3] && j < 3; j++)
                        {
                            //蓝火球：10%概率
                            if (C_Fight_LvUpData.LvUp_0[13] >= 1 && Random.Range(0, 100) < 10)
                            {
                                tShow.MakeZiDan_Spell_0();
                            }
                            else
                            {
                                tShow.MakeZiDan_0(j);
                            }
                        }
                    });
                }
                break;
            case 1:
                for (int i = 0; i < 1 + C_Fight_LvUpData.LvUp_1[5]; i++)
                {
                    tShow.MakeZiDan_1(where);
                }
                break;
            case 2:
                // One call with a count of 3 + 2 * LvUp_2[1] + LvUp_2[2]; for example, 1 and 2
                // give 7.
                tShow.MakeZiDan_2(where, 3 + 2 * C_Fight_LvUpData.LvUp_2[1] + C_Fight_LvUpData.LvUp_2[2]);
                break;
            case 3:
                for (int i = 0; i < 1 + C_Fight_LvUpData.LvUp_3[3]; i++)
                {
                    tShow.MakeZiDan_3(where, nullPos, false, i);
                }
                break;
            case 4:
                for (int i = 0; i < 1 + C_Fight_LvUpData.LvUp_4[2]; i++)
                {
                    tShow.MakeZiDan_4(where);
                }
                break;
            case 5:
                // Hero 5 fires 1 + LvUp_5[6] of its own projectiles plus LvUp_5[6] of hero 1's; at
                // 0 this is a single projectile.
                for (int i = 0; i < 1 + C_Fight_LvUpData.LvUp_5[6]; i++)
                {
                    tShow.MakeZiDan_5(where);
                }
                for (int i = 0; i < C_Fight_LvUpData.LvUp_5[6]; i++)
                {
                    tShow.MakeZiDan_1(where);
                }
                break;
            case 6:
                tShow.MakeZiDan_6(where);
                break;
            case 7:
                for (int i = 0; i < 1 + C_Fight_LvUpData.LvUp_7[1]; i++)
                {
                    tShow.MakeZiDan_7(where);
                }
                break;
            case 8:
                for (int i = 0; i < 1 + C_Fight_LvUpData.LvUp_8[2]; i++)
                {
                    tShow.MakeZiDan_8(where);
                }
                break;
            case 9:
                tShow.MakeZiDan_9(where);
                break;
            case 10:
                for (int i = 0; i < 1 + C_Fight_LvUpData.LvUp_10[2]; i++)
                {
                    // Volleys go out 0.2 s apart, each after its own delay.
                    Timer.Wait(i * 0.2f, () =>
                    {
                        tShow.MakeZiDan_10(where);
                    });
                }
                break;
            case 11:
                for (int i = 0; i < 1 + C_Fight_LvUpData.LvUp_11[2]; i++)
                {
                    // Volleys go out 1 s apart, each with strength 1 + LvUp_11[1] passed to
                    // MakeZiDan_11.
                    Timer.Wait(i * 1f, () =>
                    {
                        tShow.MakeZiDan_11(where, 1 + C_Fight_LvUpData.LvUp_11[1]);
                    });
                }
                break;
            case 12:
                tShow.MakeZiDan_12(where);
                break;
            case 13:
                // Hero 13 starts from 3 shots rather than 1, spaced 0.6 s apart, so the base three
                // take 1.2 s.
                for (int i = 0; i < 3 + C_Fight_LvUpData.LvUp_13[1]; i++)
                {
                    Timer.Wait(i * 0.6f, () =>
                    {
                        tShow.MakeZiDan_13(where);
                    });
                }
                break;
            case 14:
                for (int i = 0; i < 1 + C_Fight_LvUpData.LvUp_14[1]; i++)
                {
                    tShow.MakeZiDan_14(where, nullPos, false, i);
                }
                break;
        }
    }

    //火蜡烛烈焰消失时诞生的新火蜡烛
    public void ZiDan_5_OneShot_CiJi(Vector3 position)
    {
        // No new candle is made once the fight has ended.
        if (!C_Fight_LvUpData.ifFightEnd)
        {
            tShow.MakeZiDan_5(position);
        }
    }

    public void change_Atk(int how)
    {
        C_Fight_LvUpData.Atk_U += how;
    }
    public void change_Crt(int how)
    {
        tData.Crt += how;
    }

    //经验
    public void AddExp(int how)
    {
        if (C_Fight_LvUpData.ifFightEnd)
        {
            return;
        }
        // Example: at level 1 with a threshold of 10 and Exp 0, adding 35 leaves 25 and goes to
        // level 2 (threshold 20), then leaves 5 and goes to level 3 (threshold 30), where the loop
        // stops.
        C_Fight_LvUpData.Exp += how;
        while (C_Fight_LvUpData.Exp >= C_Fight_LvUpData.Exp_LvUpNeed)
        {
            C_Fight_LvUpData.Exp -= C_Fight_LvUpData.Exp_LvUpNeed;
            LvUp();
        }
        tShow.show_Exp();
    }
    /// <summary>
    /// Levels up without spending experience; Exp keeps its value while the threshold rises.
    /// </summary>
    public void LvUp_NoNeedExp()
    {
        LvUp();
        tShow.show_Exp();
    }
    void LvUp()
    {
        C_Fight_LvUpData.Lv++;
        // The threshold is recomputed for the new level, so the next iteration of the AddExp loop
        // compares against it; show_Learn runs once for each level gained.
        C_Fight_LvUpData.Exp_LvUpNeed = Exp_Need(C_Fight_LvUpData.Lv);
        tShow.set_Exp();
        tShow.show_Lv();
        tFightLearn.show_Learn();
    }

    //防线生命
    public void EnemyAttack(int atk)
    {
        // Enemy hits go straight to the line health path.
        cost_Hp_U(atk);
    }
    public void cost_Hp_U(int how)
    {
        if (C_Fight_LvUpData.ifFightEnd)
        {
            return;
        }
        // Health is clamped at zero before display, but show_cost_UHp still gets the full amount.
        tData.Hp_U -= how;
        if (tData.Hp_U < 0)
        {
            tData.Hp_U = 0;
        }
        tShow.show_cost_UHp(how);
        tShow.show_Hp_U();
        // Reaching 0 loses the fight. Otherwise relic 34 schedules a 1-point heal 45 s later for
        // each hit, each hit with its own timer.
        if (tData.Hp_U <= 0)
        {
            FightEnd(false);
        }
        else if (check_if_HaveYiWu(34))//守护之树：45秒后回复1点生命
        {
            Timer.Wait(45, () =>
            {
                if (!C_Fight_LvUpData.ifFightEnd)
                {
                    heal_Hp_U(1);
                }
            });
        }
    }
    public void heal_Hp_U(int how)
    {
        // Healing is capped at HpMax_U.
        tData.Hp_U += how;
        if (tData.Hp_U > tData.HpMax_U)
        {
            tData.Hp_U = tData.HpMax_U;
        }
        tShow.show_heal_UHp(how);
        tShow.show_Hp_U();
    }
    public void change_HpMax(int how)
    {
        // Current health rises along with the maximum; for example, 800/1000 with +200 becomes
        // 1000/1200.
        tData.HpMax_U += how;
        tData.Hp_U += how;
        tShow.set_Hp_U();
    }

    //战斗结束
    void FightEnd(bool ifWin)
    {
        // This guard means a win and a loss can never both run.
        if (C_Fight_LvUpData.ifFightEnd)
        {
            return;
        }
        C_Fight_LvUpData.ifFightEnd = true;
        tShow.show_FightEnd(ifWin);
        // Rewards are given on a win, or on a loss after at least 120 seconds; the save happens in
        // both cases.
        if (ifWin || tData.FightTime >= 120)
        {
            FightEnd_Reward(ifWin);
        }
        tSaveLoad.SaveData();
    }

    void FightEnd_Reward(bool ifWin)
    {
        //模组奖励：胜利 3 个，失败 1 个
        List<BaseMoZu> reward_MoZu = new List<BaseMoZu>();
        // Random.Range on ints excludes the upper bound, so ids run 0 to 48 and levels 0 to 2.
        for (int i = 0; i < (ifWin ? 3 : 1); i++)
        {
            BaseMoZu tMoZu = BaseMoZu.MoZu_By_ID(Random.Range(0, 49));
            tMoZu.Lv = Random.Range(0, 3);
            reward_MoZu.Add(tMoZu);
            // A reward with the same Id and Lv as an owned mod only raises its count; a different
            // Lv becomes a separate entry with tCount 1.
            BaseMoZu tHave = C_Fight_LvUpData.MoZu_U_Have.Find(x => x.Id == tMoZu.Id && x.Lv == tMoZu.Lv);
            if (tHave != null)
            {
                tHave.tCount++;
            }
            else
            {
                tMoZu.tCount = 1;
                C_Fight_LvUpData.MoZu_U_Have.Add(tMoZu);
            }
        }
        tShow.show_FightEnd_rewardMoZu(reward_MoZu);

        //上场英雄的经验：每 10 秒 1 点，胜利翻倍，每 100 点升 1 级
        List<int> reward_Exp_Who = new List<int>();
        List<int> reward_Exp_How = new List<int>();
        for (int i = 0; i < 5; i++)
        {
            int tMan = C_Fight_LvUpData.U_Man[i];
            if (tMan != -1)
            {
                // Integer division: a 185 s win gives 185 / 10 * 2 = 36, and a 125 s loss gives
                // 12.
                int how = tData.FightTime / 10 * (ifWin ? 2 : 1);
                Singleton<C_SaveData>.Instance.Hero_Exp[tMan] += how;
                // The level is derived from the total experience, so 250 experience is level 2.
                Singleton<C_SaveData>.Instance.Hero_Lv[tMan] = Singleton<C_SaveData>.Instance.Hero_Exp[tMan] / 100;
                reward_Exp_Who.Add(tMan);
                reward_Exp_How.Add(how);
            }
        }
        tShow.show_FightEnd_reward_Exp(reward_Exp_Who, reward_Exp_How);
    }

    public void afterKill(int whichZiDan)
    {
        // Every call counts as one kill, whatever the killer.
        KillNum++;
        //螺旋镖每击杀1个敌人，50%概率伤害+1（6_1 和 6_6 每级一次）
        if (whichZiDan == 6)
        {
            // One 50% roll for each level of learns 6_1 and 6_6; with 2 + 1 there are three rolls,
            // so 0 to 3 points are added.
            for (int i = 0; i < C_Fight_LvUpData.LvUp_6[1] + C_Fight_LvUpData.LvUp_6[6]; i++)
            {
                if (Random.Range(0, 100) < 50)
                {
                    tFightLearn.change_BaseDamUp(6, 1);
                }
            }
        }
    }

    public void change_Achievement_Stat(int which, int how)
    {
        tAchievement.change_Achievement_Stat(which, how);
    }

    //模组：本场装备的方案里的等级，没有是 -1
    public int tMoZu_Lv(int id)
    {
        // Returns the level of the first owned mod with this Id in the current plan; -1 lets
        // callers test whether it is absent.
        foreach (BaseMoZu tMoZu in C_Fight_LvUpData.MoZu_U_Have)
        {
            if (tMoZu.Id == id && tMoZu.isIn[Singleton<C_SaveData>.Instance.Using_which_MoZuFight_FangAn])
            {
                return tMoZu.Lv;
            }
        }
        return -1;
    }

    public bool check_if_HaveYiWu(int id)
    {
        // Empty relic slots are null and are skipped.
        return tData.U_YiWu.Any(x => x != null && x.Id == id);
    }

    //敌人技能
    public void ESpell_2_WhenBeCreated_All(Health tE)
    {
        // Iterates over a copy, so an Action that adds or removes skills on this enemy does not
        // break the enumeration; the same holds for the two methods below.
        foreach (BaseESkill tESkill in tE.tE_C.tESkills.ToList())
        {
            tESpell_2.Action(tESkill, tE);
        }
    }
    public void ESpell_AfterBeDam_All(Health tE)
    {
        foreach (BaseESkill tESkill in tE.tE_C.tESkills.ToList())
        {
            tESpell_AfterBeDam.Action(tESkill, tE);
        }
    }
    public void ESpell_1_AfterDead_All(Health tE)
    {
        foreach (BaseESkill tESkill in tE.tE_C.tESkills.ToList())
        {
            tESpell_1.Action(tESkill, tE);
        }
    }

    //伤害统计：ZiDan 是英雄，98 中毒，99 敌方队伍
    public void TongJi_Add(int whichZiDan, int damage)
    {
        // TryGetValue leaves tDam at 0 for a new key, so the first hit starts the total.
        TongJi_Dam.TryGetValue(whichZiDan, out long tDam);
        TongJi_Dam[whichZiDan] = tDam + damage;
    }
    public void set_TongJi()
    {
        // Bili is taken against the total of all sources, not just the seven shown. Totals of 600,
        // 300 and 100 give 0.6, 0.3 and 0.1; a total of 0 gives 0 rather than dividing.
        long total = TongJi_Dam.Values.Sum();
        all_TongJi = TongJi_Dam.OrderByDescending(x => x.Value).Take(7)
            .Select(x => new TongJi_Item { ZiDan = x.Key, Dam = x.Value, Bili = total > 0 ? (double)x.Value / total : 0 })
            .ToList();
    }
}

/// <summary>
/// 伤害统计的一行
/// </summary>
public class TongJi_Item
{
    public int ZiDan;
    public long Dam;
    /// <summary>
    /// A fraction from 0 to 1, not a percentage.
    /// </summary>
    public double Bili;//占全部伤害的比例
}
