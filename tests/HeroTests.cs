/*
 * Covers heroes in a fight with fixed targets. FightWithTargets places six stunned E_2 with a
 * million health, so bullets land on stationary enemies that survive. Damage reads per-source
 * damage totals from the stats data. Other tests cover hero learns chosen through a filled learn
 * panel, level-up costs and panels, damage zones that must stop once destroyed, the stats and hero
 * info panels, and bullets stopping after the fight ends.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class HeroTests
{
	static C_Fight Fight => Play.Find<C_Fight>();

	static Play FightWithTargets()
	{
		var play = new Play();
		play.Run("seed 3");
		play.ToFight();
		for (int i = 0; i < 6; i++)
		{
			// Targets lie on a diagonal from (-200, -250) to (200, 250), 80 apart in x and 100
			// apart in y.
			Fight.tShow.MakeEnemy(new E_2(), new Vector2(-200 + 80 * i, -250 + 100 * i), false, 0);
			Health target = Fight.tShow.All_E_GameObject.Last().GetComponent<Health>();
			target.currentHealth = 1000000;
			// A 1000 s stun keeps the targets from walking to the line during any test.
			target.add_Stun(1000);
		}
		return play;
	}

	static long Damage(int source)
	{
		// Called first so that all_TongJi reflects damage up to now; entries are matched by ZiDan
		// source and their Dam summed.
		Fight.set_TongJi();
		return Fight.all_TongJi.Where(t => t.ZiDan == source).Sum(t => t.Dam);
	}

	[Theory]
	[InlineData(1, 2, 3, 4)]
	[InlineData(5, 6, 7, 9)]
	[InlineData(10, 14, 0, 0)]
	public void Each_hero_fires_on_its_cooldown_and_its_bullets_damage_enemies(int a, int b, int c, int d)
	{
		var play = FightWithTargets();
		// 0 pads the shorter groups. Distinct and the filter keep it from being added as a hero or
		// added twice.
		foreach (int hero in new[] { a, b, c, d }.Distinct().Where(h => h != 0)) Fight.GetMan(hero);
		string screen = "";
		for (int i = 0; i < 25; i++)
		{
			// WaitChoosing answers level-up and YiWu panels so the 25 s of fight keep running.
			play.WaitChoosing(1);
			screen += play.Run("show");
		}
		// Source 0 is checked in every case, alongside the added heroes.
		foreach (int hero in new[] { 0, a, b, c, d }.Distinct()) Assert.True(Damage(hero) > 0, "hero " + hero);
		// At least one floating damage number must have been printed during the 25 s.
		Assert.Matches(@"\[pf_TMP_damage\(Clone\)\] \d+", screen);
	}

	static void Choose(Play play, BaseLearn learn)
	{
		Fight.tFightLearn.All_Learns.Clear();
		// Three copies of the same learn fill the panel, so choosing slot 0 always picks it.
		for (int i = 0; i < 3; i++) Fight.tFightLearn.All_Learns_AddLearn(learn);
		Fight.LvUp_NoNeedExp();
		play.Run("click C_Fight_Learn.click_Choose_OneLearn 0");
	}

	/// <summary>Watches 16 s of the bear and the bombs: the damage credited to each, the largest smash and whether a bomb poisoned.</summary>
	static (long bear, long bombs, float smash, bool poison) Watch(Play play)
	{
		// A huge experience need stops level-up panels from pausing the 16 s watch.
		C_Fight_LvUpData.Exp_LvUpNeed = 1000000;
		long bear = Damage(1), bombs = Damage(2);
		float smash = 0;
		bool poison = false;
		for (int i = 0; i < 160; i++)
		{
			play.Run("wait 0.1");
			// The largest localScale.x of any active image_Attack_body is taken as the smash size.
			foreach (GameObject g in Engine.AllObjects().Where(g => g.activeInHierarchy && g.name == "image_Attack_body")) smash = System.Math.Max(smash, g.transform.localScale.x);
			poison |= Fight.tShow.All_E_GameObject.Any(e => e.GetComponent<Health>().tE_C.Poison > 0);
		}
		// Only damage from this window is returned, measured against the totals read at the start.
		return (Damage(1) - bear, Damage(2) - bombs, smash, poison);
	}

	[Fact]
	public void Bear_and_bombs_credit_their_own_damage_which_their_learns_raise_widen_and_poison()
	{
		var play = FightWithTargets();
		// Crit is set to 0 and the YiWu pool is emptied, so crits and YiWu rewards don't alter the
		// before-and-after comparison.
		Fight.tData.Crt = 0;
		Fight.tFightYiWu.All_YiWu.Clear();
		Fight.GetMan(1);
		Fight.GetMan(2);
		var before = Watch(play);
		Assert.True(before.bear > 0 && before.bombs > 0);
		// Hero 5 was never added, so its source must show no damage.
		Assert.Equal(0, Damage(5));
		Assert.InRange(before.smash, 1f, 1.5f);
		Assert.False(before.poison);

		// Four learns are chosen one by one, each through its own filled panel.
		foreach (BaseLearn learn in new BaseLearn[] { new Learn_1_9(), new Learn_2_7(), new Learn_1_2(), new Learn_2_4() }) Choose(play, learn);
		var after = Watch(play);
		// The learns must more than double each source's 16 s damage; on failure the message
		// prints both totals.
		Assert.True(after.bear > 2 * before.bear, after.bear + " " + before.bear);
		Assert.True(after.bombs > 2 * before.bombs, after.bombs + " " + before.bombs);
		Assert.True(after.smash > 2f);
		Assert.True(after.poison);
		// Space opens the stats panel, which must list both sources by name.
		string stats = play.Run("key Space", "show");
		Assert.Contains("怒熊", stats);
		Assert.Contains("疯狂炸弹", stats);
	}

	[Fact]
	public void Support_heroes_poison_buff_summon_and_teleport()
	{
		var play = FightWithTargets();
		Fight.GetMan(8);
		Fight.GetMan(11);
		Fight.GetMan(12);
		Fight.GetMan(13);
		// 14 s gives heroes 8, 11, 12 and 13 time to act.
		play.WaitChoosing(14);
		Assert.True(Damage(98) > 0);
		// Some DamChange entry other than index 11 must have been raised.
		Assert.True(C_Fight_LvUpData.DamChange.Where((d, i) => i != 11).Sum() > 0);
		Assert.Contains(Fight.tData.ChangShang_Enemy, e => e is E_23);
		Assert.Contains(Fight.tShow.All_E_GameObject, e => e.transform.localPosition.x > 100);
	}

	[Fact]
	public void Damage_zones_stop_once_destroyed_and_targeted_bullets_need_an_enemy()
	{
		var play = new Play();
		play.ToFight();
		// Slot 0 of U_Man is set to -1 so hero 0 stops firing and only the placed zones can hurt
		// the targets.
		C_Fight_LvUpData.U_Man[0] = -1;
		Assert.Empty(Fight.tShow.All_E_GameObject);
		int objects = Engine.AllObjects().Count();
		Fight.tShow.MakeZiDan_3(0, Vector2.zero, false, 1);
		Fight.tShow.MakeZiDan_9(0);
		// With no enemy on the field, MakeZiDan_3 and MakeZiDan_9 must create no objects.
		Assert.Equal(objects, Engine.AllObjects().Count());

		C_Fight_Show show = Fight.tShow;
		ZiDan_5 candle = show.pf_ZiDan_Animation[5].GetComponent<ZiDan_5>();
		GameObject[] zones = { show.pf_ZiDan_Animation[4], show.pf_ZiDan_Animation_CiJi[4], candle.ZiDan_5_CiJi, candle.ZiDan_5_5,
			show.pf_ZiDan_other[0], show.pf_ZiDan_Animation[9], show.pf_ZiDan_9_CiJi.gameObject, Scenes.Loose["pf_ZiDan_DuDan"] };
		for (int i = 0; i < zones.Length; i++)
		{
			// Each of the eight zones gets its own enemy row, from y -450 up to 425 in steps of
			// 125.
			Vector2 at = new Vector2(0, -450 + 125 * i);
			show.MakeEnemy(new E_2(), at, false, 0);
			Health enemy = show.All_E_GameObject.Last().GetComponent<Health>();
			enemy.currentHealth = 1000;
			// The stun keeps the enemy inside the zone while the zone is in place.
			enemy.add_Stun(100);
			// The flying sword starts behind its enemy, the spark circles its emitter 110 away, the others lie on it.
			Transform layer = show.image_ZiDan_BG.transform;
			if (i == 0) at.x = -100;
			if (i == 3)
			{
				layer = new GameObject("emitter").transform;
				layer.SetParent(show.image_ZiDan_BG.transform);
				// The emitter sits 110 to the left of the enemy and the zone 110 to the emitter's
				// right, which puts the zone back on the enemy.
				layer.localPosition = at - new Vector2(110, 0);
				at = new Vector2(110, 0);
			}
			GameObject zone = Object.Instantiate(zones[i]);
			zone.transform.SetParent(layer);
			zone.transform.localScale = new Vector2(1, 1);
			zone.transform.localPosition = at;
			play.Run("wait 0.2");
			Object.Destroy(zone);
			// Object.Destroy takes effect at the end of a frame, so health is sampled only after a
			// short wait.
			play.Run("wait 0.1");
			int hp = enemy.currentHealth;
			play.Run("wait 1.2");
			// Any health loss in the next 1.2 s means the destroyed zone kept dealing damage; the
			// message names the prefab.
			Assert.True(hp == enemy.currentHealth, zones[i].name);
		}
	}

	[Fact]
	public void Nothing_fires_after_the_fight_end()
	{
		var play = FightWithTargets();
		play.Run("wait 5");
		Assert.True(Damage(0) > 0);
		// 100000 ends the fight as a loss, and 4 s later no hero-0 bullet clone may exist.
		Fight.cost_Hp_U(100000);
		play.Run("wait 4");
		Assert.DoesNotContain(Engine.AllObjects(), g => g.name == "pf_ZiDan_0(Clone)");
	}

	[Fact]
	public void Level_up_opens_the_learn_panel_and_choose_refresh_ban_hide_work()
	{
		var play = new Play();
		play.Run("seed 11");
		play.ToFight();
		// The need plus 3 raises the level to 2 and carries 3 experience over.
		Fight.AddExp(C_Fight_LvUpData.Exp_LvUpNeed + 3);
		Assert.Equal(2, C_Fight_LvUpData.Lv);
		Assert.Equal(3f, C_Fight_LvUpData.Exp);
		Assert.Equal(0f, Time.timeScale);
		string panel = play.Run("show");
		Assert.Contains("[texts_Learn_Title_2]", panel);
		Assert.Contains("[TMP_Refresh_Learn_Time] 3", panel);

		Assert.Contains("[TMP_Refresh_Learn_Time] 2", play.Run("click C_Fight_Learn.click_Refresh_Learn", "show"));
		int pool = Fight.tFightLearn.All_Learns.Count;
		play.Run("click C_Fight_Learn.click_Ban_Learn 1");
		Assert.Equal(2, Fight.tData.Ban_Time);
		// Banning learn 1 uses one ban (3 down to 2) and removes learns from the pool.
		Assert.True(Fight.tFightLearn.All_Learns.Count < pool);

		play.Run("click C_Fight_Learn.click_Learn_Hide");
		Assert.False(Fight.tFightLearn.Image_Learn_BG.gameObject.activeSelf);
		// Hiding the panel keeps the game paused.
		Assert.Equal(0f, Time.timeScale);
		play.Run("click C_Fight_Learn.click_Learn_unHide");
		Assert.True(Fight.tFightLearn.Image_Learn_BG.gameObject.activeSelf);

		play.Run("click C_Fight_Learn.click_Choose_OneLearn 0");
		Assert.Equal(1f, Time.timeScale);
		Assert.False(Fight.tFightLearn.Image_Learn_BG.gameObject.activeSelf);

		// Two levels at once (20 to level 3, 30 to level 4) give two panels, one after the other.
		Fight.AddExp(17 + 30);
		Assert.Equal(4, C_Fight_LvUpData.Lv);
		play.Run("click C_Fight_Learn.click_Choose_OneLearn 0");
		// After the first choice, a second panel opens at once and the pause holds.
		Assert.True(Fight.tFightLearn.Image_Learn_BG.gameObject.activeSelf);
		Assert.Equal(0f, Time.timeScale);
		play.Run("click C_Fight_Learn.click_Choose_OneLearn 0");
		Assert.False(Fight.tFightLearn.Image_Learn_BG.gameObject.activeSelf);
		Assert.Equal(1f, Time.timeScale);
	}

	[Fact]
	public void Experience_need_doubles_with_relic_35_and_falls_a_quarter_with_relic_36()
	{
		var play = new Play();
		play.ToFight();
		Fight.tData.U_YiWu[0] = new YiWu_35();
		Fight.LvUp_NoNeedExp();
		// With YiWu_35, level 2's need of 20 is doubled to 40.
		Assert.Equal(40, C_Fight_LvUpData.Exp_LvUpNeed);
		play.Run("click C_Fight_Learn.click_Choose_OneLearn 0");
		Fight.tData.U_YiWu[0] = new YiWu_36();
		Fight.LvUp_NoNeedExp();
		// With YiWu_36 in its place, a quarter off level 3's need of 30 is 22.5; the test expects
		// 22.
		Assert.Equal(22, C_Fight_LvUpData.Exp_LvUpNeed);
	}

	[Fact]
	public void Spiral_dart_kills_may_add_base_damage_for_each_level_of_its_two_learns()
	{
		var play = new Play();
		play.Run("seed 5");
		play.ToFight();
		C_Fight_LvUpData.LvUp_6[1] = 1;
		C_Fight_LvUpData.LvUp_6[6] = 1;
		for (int i = 0; i < 21; i++)
		{
			Fight.tShow.MakeEnemy(new E_2(), new Vector2(300, 0), false, 0);
			// Twenty kills are credited to source 6, and one to source 0 to show that other
			// sources gain nothing.
			Fight.tShow.All_E_GameObject.Last().GetComponent<Health>().TakeDamage(1000000, i < 20 ? 6 : 0, 1);
		}
		// The rise is random, so only a range is checked.
		Assert.InRange(C_Fight_LvUpData.BaseDamChange[6], 12, 28);
		Assert.Equal(0, C_Fight_LvUpData.BaseDamChange[0]);
	}

	[Fact]
	public void A_new_hero_learn_brings_the_hero_on_and_unlocks_higher_learns()
	{
		var play = new Play();
		play.ToFight();
		Fight.tFightLearn.All_Learns.Clear();
		for (int i = 0; i < 3; i++) Fight.tFightLearn.All_Learns_AddLearn(new Learn_2_ZiDan());
		Fight.LvUp_NoNeedExp();
		Assert.Contains("疯狂炸弹", play.Run("show"));
		play.Run("click C_Fight_Learn.click_Choose_OneLearn 0");
		// The new hero 2 takes slot 4 of U_Man.
		Assert.Equal(2, C_Fight_LvUpData.U_Man[4]);
		Assert.Equal(new[] { "2_-1" }, Fight.tData.hero_Learn_Five.Select(l => l.Id));
		Assert.Contains("[texts_Man_Lv_4] Lv1", play.Run("show"));
		// Bullet 2 on the field unlocks Learn_0_7 (afterLearn_checkAddHighSkill) and its own learns (afterLearn).
		Assert.Contains(Fight.tFightLearn.All_Learns, l => l.Id == "0_7");
		Assert.Contains(Fight.tFightLearn.All_Learns, l => l.Id == "2_0");
		play.Run("wait 4.5");
		// After 4.5 s, a pf_ZiDan_Before_2 clone must exist.
		Assert.Contains(Engine.AllObjects(), g => g.name == "pf_ZiDan_Before_2(Clone)");
	}

	[Fact]
	public void A_ban_with_fewer_than_six_learns_is_refused_and_a_full_field_drops_hero_learns()
	{
		var play = new Play();
		play.Run("seed 2");
		play.ToFight();
		// Leaves five learns in the pool, one short of the six a ban needs.
		Fight.tFightLearn.All_Learns.RemoveRange(0, Fight.tFightLearn.All_Learns.Count - 5);
		Fight.LvUp_NoNeedExp();
		play.Run("click C_Fight_Learn.click_Ban_Learn 0");
		// The refused ban keeps Ban_Time at 3 and shows news slot 1.
		Assert.Equal(3, Fight.tData.Ban_Time);
		Assert.True(Fight.tFightLearn.Image_Ban_News[1].gameObject.activeSelf);
		play.Run("click C_Fight_Learn.click_Choose_OneLearn 0");

		foreach (int hero in new[] { 3, 4, 5, 6 }) Fight.GetMan(hero);
		// With heroes 3 to 6 added, no learn with whichLearn -1 is left, and hero 7 is then
		// refused.
		Assert.DoesNotContain(Fight.tFightLearn.All_Learns, l => l.whichLearn == -1);
		Fight.GetMan(7);
		Assert.DoesNotContain(7, C_Fight_LvUpData.U_Man);
	}

	[Fact]
	public void A_chosen_learn_runs_its_own_action()
	{
		var play = new Play();
		play.ToFight();
		Fight.GetMan(14);
		Fight.tFightLearn.All_Learns.Clear();
		for (int i = 0; i < 3; i++) Fight.tFightLearn.All_Learns_AddLearn(new Learn_14_7());
		Fight.LvUp_NoNeedExp();
		play.Run("click C_Fight_Learn.click_Choose_OneLearn 0");
		// Learn_14_7 sets DamChange[14] to 1.5, counts in LvUp_14[7] and takes 14_0 out of the
		// pool.
		Assert.Equal(1.5, C_Fight_LvUpData.DamChange[14], 3);
		Assert.Equal(1, C_Fight_LvUpData.LvUp_14[7]);
		Assert.DoesNotContain(Fight.tFightLearn.All_Learns, l => l.Id == "14_0");
	}

	[Fact]
	public void Big_moves_run_when_their_learns_call_them()
	{
		var play = new Play();
		play.ToFight();
		// afterLearn applies the learns directly, without opening a panel.
		Fight.tFightLearn.afterLearn(new Learn_0_11());
		Fight.tFightLearn.afterLearn(new Learn_9_6());
		play.WaitChoosing(20);
		play.Run("wait 0.5");
		// At least 18 hero-0 bullet clones must be on the field half a second after the 20 s.
		Assert.True(Engine.AllObjects().Count(g => g.name == "pf_ZiDan_0(Clone)") >= 18);
		play.WaitChoosing(8);
		Assert.Contains(Engine.AllObjects(), g => g.name == "pf_ZiDan_9_LiHuo_Jian(Clone)");
	}

	[Fact]
	public void Stats_panel_lists_damage_per_source_largest_first()
	{
		var play = new Play();
		play.ToFight();
		Fight.TongJi_Add(0, 30);
		Fight.TongJi_Add(98, 10);
		Fight.TongJi_Add(0, 30);
		Fight.TongJi_Add(99, 20);
		string screen = play.Run("key Space", "show");
		Assert.Equal(0f, Time.timeScale);
		Assert.Contains("[texts_TongJi_Name_0] 火球", screen);
		// Source 0 was added twice for 60 of the 90 total, giving 66.67% and first place; 99 (20)
		// and 98 (10) follow.
		Assert.Contains("[texts_TongJi_BiLi_0] 66.67%", screen);
		Assert.Contains("[texts_TongJi_Dam_0] 60", screen);
		Assert.Contains("[texts_TongJi_Name_1] 敌方队伍", screen);
		Assert.Contains("[texts_TongJi_Name_2] 中毒", screen);
		play.Run("click C_Fight_Show.clickClose_TongJi");
		Assert.Equal(1f, Time.timeScale);
		Assert.DoesNotContain("texts_TongJi_Name", play.Run("show"));
	}

	[Fact]
	public void Hero_info_lists_its_learns_with_counts()
	{
		var play = new Play();
		play.ToFight();
		Fight.tData.hero_Learn_One.Add(new Learn_0_0());
		Fight.tData.hero_Learn_One.Add(new Learn_0_3());
		Fight.tData.hero_Learn_One.Add(new Learn_0_0());
		string info = play.Run("click C_Fight_Show.show_Hero_Info 0", "show");
		Assert.Contains("[text_Hero_Info] 火球", info);
		// The repeated learn is listed once, with its count x2 after four non-breaking spaces.
		Assert.Contains("·火球伤害+60%\u00A0\u00A0\u00A0\u00A0x2", info);
		Assert.Contains("·火球弹道数量+1，伤害-20%", info);
		Assert.DoesNotContain("text_Hero_Info", play.Run("click C_Fight_Show.close_show_Hero_Info", "show"));
	}
}
