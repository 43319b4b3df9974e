/*
 * Covers wave spawning and the printed screen, timed enemy makers, enemies hitting the line and
 * dying, and slow, stun, poison and push-back effects. It also covers losing and winning a fight
 * and the speed, pause and quit controls. Spawn adds an enemy at a given spot and raises its
 * health to 1000 so test hits don't kill it early. Tests read state straight from the static
 * C_Fight_LvUpData and the scene's C_Fight_Data.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class FightTests
{
	static C_Fight Fight => Play.Find<C_Fight>();

	[Fact]
	public void Waves_spawn_by_the_stage_plan_and_the_screen_shows_the_fight()
	{
		var play = new Play();
		play.Run("seed 1");
		play.ToFight();
		string screen = play.Run("wait 4", "show");
		Assert.Equal(0, Fight.tData.tMap_JieDuan);
		Assert.NotNull(Fight.tData.tToFight_Enemy[2]);
		Assert.NotEmpty(Fight.tShow.All_E_GameObject);
		Assert.All(Fight.tShow.images_ToFight_Enemy_icon.Take(3), i => Assert.True(i.gameObject.activeSelf && i.sprite != null));
		Assert.False(Fight.tShow.images_ToFight_Enemy_icon[3].gameObject.activeSelf);
		Assert.Contains("[text_MapTitle] 翠绿草原.1", screen);
		// The regex accepts either 00:03 or 00:04 rather than one exact second.
		Assert.Matches(@"\[text_FightTime\] 00:0[34]", screen);
		Assert.Contains("[text_Hp_U] 1000", screen);
		Assert.Contains("[TMP_Lv] 等级\u00A01", screen);
		Assert.Contains("[text_Exp] ", screen);
	}

	[Fact]
	public void Make_enemy_spawns_count_clones_one_per_interval_after_the_start_time()
	{
		var play = new Play();
		play.ToFight();
		var maker = new C_Fight_MakeEnemy { tFight = Fight };
		var boss = new E_BOSS_2();
		// The maker starts at 2 s and makes 3 clones 1 s apart, at 2, 3 and 4 s. So there is one
		// by 2.2 s, all three by 4.4 s, and none added after that.
		maker.MakeEnemy(2f, boss, 3, 1f);
		int Made() => Fight.tData.ChangShang_Enemy.Count(e => e.EnemyType == 2);
		play.Run("wait 1.9");
		Assert.Equal(0, Made());
		play.Run("wait 0.3");
		Assert.Equal(1, Made());
		play.Run("wait 2.2");
		Assert.Equal(3, Made());
		// The clones are new objects; the template passed in never joins the field.
		Assert.DoesNotContain(boss, Fight.tData.ChangShang_Enemy);
		play.Run("wait 2");
		Assert.Equal(3, Made());
	}

	static Health Spawn(BaseEnemy enemy, float x, float y)
	{
		Fight.tShow.MakeEnemy(enemy, new Vector2(x, y), false, 0);
		Health health = Fight.tShow.All_E_GameObject.Last().GetComponent<Health>();
		health.currentHealth = 1000;
		return health;
	}

	[Fact]
	public void Enemies_reach_the_line_attack_it_and_give_experience_when_killed()
	{
		var play = new Play();
		play.ToFight();
		Health e = Spawn(new E_2(), -400, 0);
		play.Run("wait 8");
		// Starting at x -400, within 8 s the enemy must have hit the line at least once for its
		// Atk.
		Assert.True(Fight.tData.Hp_U <= 1000 - e.tE_C.Atk);
		// Pushed back off the line, it attacks again only once it has walked back there.
		e.Do_beiTui(200, 0.2f);
		float hp = Fight.tData.Hp_U;
		play.Run("wait 3.5");
		Assert.Equal(hp, Fight.tData.Hp_U);
		float exp = C_Fight_LvUpData.Exp;
		e.TakeDamage(5000, 3, 0);
		Assert.Equal(exp + e.tE_C.giveExp, C_Fight_LvUpData.Exp);
		Assert.Equal(1, Fight.KillNum);
		Assert.DoesNotContain(e.gameObject, Fight.tShow.All_E_GameObject);

		// A killing hit whose stun relic procs, with the stun damage of module 8, kills once.
		Fight.tData.U_YiWu[0] = new YiWu_31();
		C_Fight_LvUpData.MoZu_U_Have.Add(new MoZu_8 { isIn = new[] { true, true, true } });
		// With 60 kills on top of the first, KillNum must be exactly 61. So each kill counts once
		// even when YiWu_31 and the MoZu_8 stun damage both act on the killing hit.
		for (int i = 0; i < 60; i++) Spawn(new E_2(), 600, 0).TakeDamage(1000, 1, 0);
		Assert.Equal(61, Fight.KillNum);
	}

	[Fact]
	public void Enemy_can_be_slowed_stunned_poisoned_and_pushed_back()
	{
		var play = new Play();
		play.ToFight();
		Health[] e = { Spawn(new E_7(), 600, 0), Spawn(new E_7(), 600, 200), Spawn(new E_7(), 600, -200) };
		play.Run("wait 0.1");
		e[0].add_Stun(2);
		e[1].change_Spe(-0.5f);
		e[2].change_poison(3);
		play.Run("wait 1.5");
		float x0 = e[0].transform.localPosition.x, x1 = e[1].transform.localPosition.x, x2 = e[2].transform.localPosition.x;
		// All three start at x 600 and walk toward smaller x. So the stunned one stays farthest
		// right and the slowed one lies between the other two.
		Assert.True(x0 > x1 && x1 > x2);
		// Poison of 3 should cost between 3 and 5 health over the 1.5 s.
		Assert.InRange(e[2].currentHealth, 1000 - 3 - 2, 1000 - 3);
		e[2].Do_beiTui(100, 0.2f);
		play.Run("wait 0.3");
		// A push-back of 100 must move the enemy more than 50 toward larger x within 0.3 s.
		Assert.True(e[2].transform.localPosition.x > x2 + 50);

		// A chest can't be slowed: a timed slow leaves it at its speed of 40, and a timed speed-up ends.
		Health chest = Spawn(new E_10(), 600, 300);
		chest.change_Spe_InTime(-0.5f, 0.5f);
		chest.change_Spe_InTime(0.5f, 0.5f);
		play.Run("wait 1");
		float x = chest.transform.localPosition.x;
		play.Run("wait 1");
		// After both timed changes end, the chest walks 35 to 45 per second, around its speed of
		// 40.
		Assert.InRange(x - chest.transform.localPosition.x, 35f, 45f);
	}

	[Fact]
	public void Lost_fight_at_hp_0_shows_the_end_screen_saves_and_returns_to_the_menu()
	{
		var play = new Play();
		play.ToFight();
		// 5000 is well above the 1000 starting health, so the fight ends as a loss.
		Fight.cost_Hp_U(5000);
		string screen = play.Run("show");
		Assert.True(C_Fight_LvUpData.ifFightEnd);
		Assert.Contains("[text_FightEnd_Title] 失败", screen);
		// Losing leaves MoZu_U_Have empty.
		Assert.Empty(C_Fight_LvUpData.MoZu_U_Have);
		Assert.True(File.Exists(play.SaveFile));
		play.Run("click C_Fight_Show.click_FightEnd_OK", "wait 0.1");
		Assert.NotNull(Play.Find<C_Menu>());
		Assert.Equal(0, Play.Save.NanDu_Already);
	}

	[Fact]
	public void Won_fight_unlocks_the_next_difficulty_and_gives_modules_and_hero_experience()
	{
		var play = new Play("{\"NanDu_Already\":4,\"if_Watch_Toturial\":true}");
		// The save has cleared difficulty 4, so difficulty index 4 is the one chosen.
		play.Run("seed 4", "click C_Menu_ToFight.ClickShow_ToFight", "click C_Menu_ToFight.click_To_Fight", "wait 1.5");
		Assert.Equal(4, C_Fight_LvUpData.whichNanDu_choose);
		Fight.change_Atk(1000);
		Fight.change_HpMax(1000000);
		Fight.GetMan(4);
		Fight.GetMan(7);
		Fight.GetMan(9);
		// Two speed clicks shorten the fight; the controls test shows that three clicks return the
		// speed to x1.
		Fight.tShow.click_GameSpeed();
		Fight.tShow.click_GameSpeed();
		// Runs at most 100 rounds of 5 s, answering any YiWu or learn panel so the paused fight
		// keeps running.
		for (int i = 0; i < 100 && !C_Fight_LvUpData.ifFightEnd; i++)
		{
			play.Run("wait 5");
			if (Fight.tFightYiWu.isShowingYiWu) play.Run("click C_Fight_YiWu.click_Choose_YiWu 0");
			if (Fight.tFightLearn.isShowingLearn) play.Run("click C_Fight_Learn.click_Choose_OneLearn 0");
		}
		string screen = play.Run("show");
		Assert.Contains("[text_FightEnd_Title] 胜利", screen);
		Assert.Equal(5, Play.Save.NanDu_Already);
		// The win is expected to give three modules in total, counted by tCount.
		Assert.Equal(3, C_Fight_LvUpData.MoZu_U_Have.Sum(m => m.tCount));
		Assert.True(Play.Save.Hero_Exp[0] > 0);
		Assert.Contains("\"NanDu_Already\":5", File.ReadAllText(play.SaveFile));
		// With difficulty 5 now cleared, NextMap is allowed and moves the choice to 5.
		play.Run("click C_Fight_Show.click_FightEnd_OK", "wait 0.1", "click C_Menu_ToFight.ClickShow_ToFight", "click C_Menu_ToFight.click_NextMap");
		Assert.Equal(5, C_Fight_LvUpData.whichNanDu_choose);
	}

	[Fact]
	public void Controls_game_speed_pause_panels_quit_and_to_menu()
	{
		var play = new Play();
		play.ToFight();
		Assert.Contains("[text_GameSpeed] x1.5", play.Run("click C_Fight_Show.click_GameSpeed", "show"));
		Assert.Equal(1.5f, Time.timeScale);
		// Three clicks in all bring the speed back to x1.
		play.Run("click C_Fight_Show.click_GameSpeed", "click C_Fight_Show.click_GameSpeed");
		Assert.Equal(1f, Time.timeScale);
		// Space opens the stats panel, which stays paused until clickClose_TongJi is clicked.
		play.Run("key Space");
		Assert.Equal(0f, Time.timeScale);
		play.Run("click C_Fight_Show.clickClose_TongJi");
		Assert.Equal(1f, Time.timeScale);
		play.Run("click C_Fight_Show.click_Open_Quit");
		Assert.True(Fight.tShow.image_Quit_BG.gameObject.activeSelf);
		play.Run("click C_Fight_Show.clickClose_Open_Quit");
		Assert.False(Fight.tShow.image_Quit_BG.gameObject.activeSelf);
		play.Run("click C_Fight_Show.click_ToMenu", "wait 0.1");
		Assert.NotNull(Play.Find<C_Menu>());
		play.Run("click SteamScript.click_AddToSteamWishlist");
		// The wishlist button must not set Engine.quit, unlike click_Quit below.
		Assert.False(Engine.quit);
		play.ToFight();
		play.Run("click C_Fight_Show.click_Quit");
		Assert.True(Engine.quit);
	}
}
