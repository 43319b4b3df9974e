/*
 * Covers a launch that loads a save and rebuilds owned modules, the ruler carousel, difficulty
 * limits, and entering a fight with its one-time tutorial. Parallel test runs are turned off for
 * the assembly because every Play rewrites shared statics such as Application.persistentDataPath,
 * the save singleton and C_Fight_LvUpData.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class MenuTests
{
	/// <summary>
	/// Two modules, the second with three copies; its flags false, true, false become its isIn.
	/// </summary>
	const string SaveWithModules = "{\"NanDu_Already\":2,\"MoZu_U_Have_ID\":[1,26],\"MoZu_U_Have_Lv\":[2,0],\"MoZu_U_Have_Count\":[1,3]," +
		"\"multiList_MoZu_isIn\":[true,false,false,false,true,false]}";

	[Fact]
	public void Launch_loads_the_save_rebuilds_modules_unlocks_achievement_0_and_plays_music()
	{
		var play = new Play(SaveWithModules);
		play.Run("wait 0.1");
		var owned = C_Fight_LvUpData.MoZu_U_Have;
		Assert.Equal(new[] { 1, 26 }, owned.Select(m => m.Id));
		Assert.IsType<MoZu_26>(owned[1]);
		Assert.Equal(2, owned[0].Lv);
		Assert.Equal(3, owned[1].tCount);
		Assert.Equal(new[] { false, true, false }, owned[1].isIn);
		Assert.Equal(2, Play.Save.NanDu_Already);
		Assert.Equal(1, Play.Save.Achievement_Stat[0]);
		// Launching must unlock the first Steam achievement and set its stat to 1.
		Assert.True(Steamworks.SteamUserStats.GetAchievement("NEW_ACHIEVEMENT_1_0", out bool unlocked) && unlocked);
		Assert.True(Play.Find<C_MusicPlayer>().GetComponent<AudioSource>().isPlaying);
	}

	[Fact]
	public void Ruler_carousel_shows_name_info_and_lock_line()
	{
		var play = new Play();
		string first = play.Run("click C_Menu_ToFight.ClickShow_ToFight", "wait 1", "show");
		Assert.Contains("[text_King_Name] 人类之王", first);
		// Two steps back reach a locked ruler whose text carries a lock line, which the unlocked
		// ruler one step forward lacks.
		string second = play.Run("click C_Menu_ToFight.click_Previous_King", "click C_Menu_ToFight.click_Previous_King", "wait 1", "show");
		Assert.Contains("[text_King_Name] 矮人之王", second);
		Assert.Contains("通关难度4后解锁", second);
		string back = play.Run("click C_Menu_ToFight.click_Next_King", "wait 1", "show");
		Assert.Contains("[text_King_Name] 精灵女王", back);
		Assert.DoesNotContain("解锁", back);
		Assert.DoesNotContain("text_King_Name", play.Run("click C_Menu_ToFight.ClickCloseShow_ToFight", "show"));
	}

	[Fact]
	public void Difficulty_moves_within_the_cleared_range_with_news_when_refused()
	{
		var play = new Play("{\"NanDu_Already\":1}");
		play.Run("click C_Menu_ToFight.ClickShow_ToFight");
		// Having cleared 1, the chooser opens on index 1, printed one higher than its index.
		Assert.Contains("[text_NanDu] 难度2", play.Run("show"));
		// Moving past the cleared range is refused with a news line, and so is moving below the
		// first difficulty.
		Assert.Contains("需要先通关上一关", play.Run("click C_Menu_ToFight.click_NextMap", "show"));
		Assert.Contains("[text_NanDu] 难度1", play.Run("click C_Menu_ToFight.click_PreviousMap", "show"));
		Assert.Contains("已经是第一关了", play.Run("wait 3", "click C_Menu_ToFight.click_PreviousMap", "show"));
		Assert.Equal(0, C_Fight_LvUpData.whichNanDu_choose);
	}

	[Fact]
	public void Enter_fight_refuses_a_locked_ruler_then_saves_and_shows_the_tutorial_once()
	{
		var play = new Play();
		string locked = play.Run("click C_Menu_ToFight.ClickShow_ToFight", "click C_Menu_ToFight.click_Previous_King",
			"click C_Menu_ToFight.click_Previous_King", "click C_Menu_ToFight.click_To_Fight", "wait 1", "show");
		Assert.Contains("该王尚未解锁", locked);
		Assert.NotNull(Play.Find<C_Menu>());

		play.Run("click C_Menu_ToFight.click_Next_King", "click C_Menu_ToFight.click_Next_King", "click C_Menu_ToFight.click_To_Fight", "wait 1.5");
		Assert.True(File.Exists(play.SaveFile));
		// The first fight opens paused on the tutorial with FightTime still 0; three OK clicks
		// mark the tutorial as watched.
		Assert.Equal(0f, Time.timeScale);
		Assert.Equal(0, Play.Find<C_Fight_Data>().FightTime);
		play.Run("click C_Fight_Show.click_Toturial_OK 0", "click C_Fight_Show.click_Toturial_OK 1", "click C_Fight_Show.click_Toturial_OK 2", "wait 3.5");
		Assert.True(Play.Save.if_Watch_Toturial);
		Assert.Contains("[text_FightTime] 00:03", play.Run("show"));

		// The second entry skips the tutorial, so the fight runs at once.
		play.Run("click C_Fight_Show.click_ToMenu", "wait 0.1", "click C_Menu_ToFight.ClickShow_ToFight", "click C_Menu_ToFight.click_To_Fight", "wait 3");
		Assert.Equal(1f, Time.timeScale);
		Assert.True(Play.Find<C_Fight_Data>().FightTime >= 1);
	}
}
