/*
 * Covers enemy skills, cloning, a module loadout, YiWu rewards, spells and pointer info panels.
 * Each test builds a fresh Play and reaches into the live C_Fight. Spawn places an enemy through
 * C_Fight_Show.MakeEnemy and takes the newest entry of All_E_GameObject, so it relies on new
 * enemies being appended last.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class ExtrasTests
{
	/// <summary>
	/// Looked up on every use, because each Play builds a new scene with its own C_Fight.
	/// </summary>
	static C_Fight Fight => Play.Find<C_Fight>();

	static Health Spawn(BaseEnemy enemy)
	{
		Fight.tShow.MakeEnemy(enemy, new Vector2(300, 0), false, 0);
		return Fight.tShow.All_E_GameObject.Last().GetComponent<Health>();
	}

	[Fact]
	public void Enemy_skills_run_when_created_when_damaged_and_when_dead()
	{
		var play = new Play();
		play.ToFight();
		Assert.Equal(2, Spawn(new E_4()).HuDun_count);

		Health dizzy = Spawn(new E_9());
		// Health is raised first so that the 1-point hit leaves the enemy alive and its stun can
		// be checked.
		dizzy.currentHealth = 1000;
		dizzy.TakeDamage(1, 3, 0);
		Assert.True(dizzy.Stun > 0);

		int small = Fight.tData.ChangShang_Enemy.Count(e => e is E_0);
		Spawn(new E_5()).TakeDamage(1000, 3, 0);
		Assert.Equal(small + 2, Fight.tData.ChangShang_Enemy.Count(e => e is E_0));

		Spawn(new E_10()).TakeDamage(1000, 3, 0);
		Assert.True(Fight.tFightYiWu.isShowingYiWu);
	}

	[Fact]
	public void A_cloned_enemy_has_skills_of_its_own()
	{
		var growing = new E_12();
		BaseEnemy clone = growing.Clone();
		// Changing the clone's skill parameter and skill list must leave the original's single
		// skill at 0. So Clone has to copy tESkills and each skill's arrays.
		clone.tESkills[0].CanShu_0[0] = 5;
		clone.tESkills.Add(new ESkill_FanGun());
		Assert.Equal(0, growing.tESkills[0].CanShu_0[0]);
		Assert.Single(growing.tESkills);
	}

	/// <summary>
	/// The loadout holds five owned modules with three isIn flags each. With
	/// Using_which_MoZuFight_FangAn at 1, the asserts below treat the middle flag as the one in
	/// use. Module 1 (level 2, middle flag true) reports 2. Module 10 (level 2, middle flag false)
	/// reports -1, and unowned module 7 also reports -1.
	/// </summary>
	const string Loadout = "{\"if_Watch_Toturial\":true,\"Using_which_MoZuFight_FangAn\":1,\"MoZu_U_Have_ID\":[1,26,23,10,9],\"MoZu_U_Have_Lv\":[2,0,1,2,0]," +
		"\"MoZu_U_Have_Count\":[1,1,1,1,1],\"multiList_MoZu_isIn\":[false,true,false, false,true,false, false,true,false, true,false,true, false,true,false]}";

	[Fact]
	public void Modules_of_the_loadout_act_at_fight_start_and_after_spells()
	{
		var play = new Play(Loadout);
		play.Run("click C_Menu_ToFight.ClickShow_ToFight", "click C_Menu_ToFight.click_To_Fight", "wait 1.5");
		Assert.Equal(15, C_Fight_LvUpData.Atk_U);
		Assert.Contains(1, C_Fight_LvUpData.U_Man);
		Assert.Equal(2, Fight.tMoZu_Lv(1));
		Assert.Equal(-1, Fight.tMoZu_Lv(10));
		Assert.Equal(-1, Fight.tMoZu_Lv(7));
		Assert.Contains(Engine.AllObjects(), g => g.GetComponent<OtherManDo_0>() != null);

		Fight.tFightSpell.GetSpell(new Spell_9());
		Fight.tFightSpell.change_Mp(100);
		// Level and Exp are folded into one number so that a level-up during the spell still shows
		// as a rise. The test expects exactly 3 more.
		float exp = C_Fight_LvUpData.Exp + (C_Fight_LvUpData.Lv - 1) * 1000;
		play.Run("click C_Fight_Spell.click_Spell 0");
		Assert.Equal(exp + 3, C_Fight_LvUpData.Exp + (C_Fight_LvUpData.Lv - 1) * 1000);

		// The module hero of MoZu_9 walks to enemies and strikes them.
		play.WaitChoosing(10);
		Fight.set_TongJi();
		Assert.Contains(Fight.all_TongJi, t => t.ZiDan == 99 && t.Dam > 0);
	}

	[Fact]
	public void A_relic_chosen_from_the_reward_panel_is_held_and_applied()
	{
		var play = new Play();
		play.ToFight();
		Fight.tFightYiWu.All_YiWu = new List<BaseYiWu> { new YiWu_13(), new YiWu_14() };
		Fight.tFightYiWu.show_RewardYiWu();
		string panel = play.Run("show");
		Assert.Equal(0f, Time.timeScale);
		Assert.Contains("吸血面具", panel);
		// Only two offers exist, so the third reward slot stays hidden.
		Assert.False(Fight.tFightYiWu.images_RewardYiWu[2].gameObject.activeSelf);
		// Offer order is not fixed, so the chosen YiWu is found by the name printed in reward slot
		// 0.
		BaseYiWu chosen = Fight.tFightYiWu.All_YiWu.First(y => panel.Contains("[texts_RewardYiWu_Name_0] " + y.Name));
		// A learn chosen under the relic panel keeps its pause.
		Fight.tFightLearn.All_Learns.Clear();
		for (int i = 0; i < 3; i++) Fight.tFightLearn.All_Learns_AddLearn(new Learn_0_0());
		Fight.LvUp_NoNeedExp();
		play.Run("click C_Fight_Learn.click_Choose_OneLearn 0", "wait 1");
		Assert.Equal(0f, Time.timeScale);
		play.Run("click C_Fight_YiWu.click_Choose_YiWu 0");
		Assert.Equal(1f, Time.timeScale);
		Assert.Same(chosen, Fight.tData.U_YiWu[0]);
		Assert.True(Fight.check_if_HaveYiWu(chosen.Id));
		Assert.False(Fight.check_if_HaveYiWu(chosen.Id == 13 ? 14 : 13));
		Assert.DoesNotContain(chosen, Fight.tFightYiWu.All_YiWu);
		// Each candidate has its own effect: YiWu_13 should set Heal_whenEnemyDead to 2, and
		// YiWu_14 should set Crt to 30.
		Assert.True(chosen.Id == 13 ? Fight.tData.Heal_whenEnemyDead == 2 : Fight.tData.Crt == 30);
	}

	[Fact]
	public void A_spell_needs_energy_and_a_finished_cooldown()
	{
		var play = new Play();
		play.ToFight();
		Fight.tFightSpell.GetSpell(new Spell_13());
		Assert.Contains("[texts_Spell_Name_0] 战斗经验", play.Run("show"));
		int lv = C_Fight_LvUpData.Lv;
		float exp = C_Fight_LvUpData.Exp;
		play.Run("click C_Fight_Spell.click_Spell 0");
		// A fresh fight lacks the 15 energy this spell costs, so the click must change nothing.
		Assert.Equal(exp, C_Fight_LvUpData.Exp);

		float regen = Fight.tData.Mp;
		play.Run("wait 1");
		Assert.InRange(Fight.tData.Mp - regen, 0.8f, 1.2f);
		Fight.tFightSpell.change_Mp(40);
		float mp = Fight.tData.Mp;
		play.Run("click C_Fight_Spell.click_Spell 0");
		// Adds back 10 for each level gained, so the 10 experience still balances if it triggers a
		// level-up.
		Assert.Equal(exp + 10, C_Fight_LvUpData.Exp + (C_Fight_LvUpData.Lv - lv) * 10);
		Assert.Equal(mp - 15, Fight.tData.Mp, 2);
		Assert.False(Fight.tData.U_Spell[0].CD_done);
		// A second click while the cooldown runs must not spend energy.
		play.Run("click C_Fight_Spell.click_Spell 0");
		Assert.Equal(mp - 15, Fight.tData.Mp, 2);
		// 18 s outlasts the 15 s cooldown shown in the spell's pointer info.
		play.WaitChoosing(18);
		Assert.True(Fight.tData.U_Spell[0].CD_done);
	}

	[Fact]
	public void Pointer_info_for_enemies_spells_and_relics()
	{
		var play = new Play();
		play.Run("seed 1");
		play.ToFight();
		play.Run("wait 1");
		string enemy = play.Run("click C_Fight_Show.PointEnter_show_E_Info 0", "show");
		Assert.Contains("[text_E_Info] " + Fight.tData.tToFight_Enemy[0].Info_CN, enemy);
		Assert.DoesNotContain("text_E_Info", play.Run("click C_Fight_Show.PointExit_show_E_Info", "show"));

		Fight.tFightSpell.GetSpell(new Spell_13());
		Fight.tData.U_YiWu[0] = new YiWu_13();
		Assert.Contains("[text_Spell_YiWu_Info] 战斗经验 | 耗能:15 | 冷却:15 | 获得10点经验", play.Run("click C_Fight_Show.PointerEnter_show_Spell_YiWu_Info_Spell 0", "show"));
		Assert.Contains("[text_Spell_YiWu_Info] 吸血面具 | 每杀死1个敌人", play.Run("click C_Fight_Show.PointerEnter_show_Spell_YiWu_Info_YiWu 0", "show"));
		Assert.DoesNotContain("text_Spell_YiWu_Info", play.Run("click C_Fight_Show.PointerOut_show_Spell_YiWu_Info", "show"));
	}
}
