/*
 * Each test starts a fresh Play and finds game components with Play.Find. It drives them either
 * directly or through text commands passed to play.Run, such as "key L", "wait 0.5", "make
 * <prefab> x y", "click Class.method" and "show". It then checks health values, the saved
 * achievement arrays, which objects exist in the scene, and the text that Run returns. Fight-scene
 * tests call play.ToFight() before touching Fight.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ComponentTests
{
	/// <summary>
	/// Looked up again on every use rather than stored, so it finds whichever C_Fight exists at
	/// that moment, such as the one present after play.ToFight().
	/// </summary>
	static C_Fight Fight => Play.Find<C_Fight>();

	[Fact]
	public void Achievements_count_cap_unlock_at_the_threshold_and_are_kept_in_the_save()
	{
		var play = new Play();
		var steam = Play.Find<SteamAchievementManager>();
		// The assertions place the unlock of stat 6 at a total of 500000: 499999 leaves it locked,
		// and one more unlocks it.
		steam.change_Achievement_Stat(6, 499999);
		Assert.Equal(0, Play.Save.Achievement_Achieved[6]);
		steam.change_Achievement_Stat(6, 1);
		Assert.Equal(1, Play.Save.Achievement_Achieved[6]);
		// The running total would be 2100500000, yet the test expects exactly 2100000000, so the
		// stored count is capped at that value.
		steam.change_Achievement_Stat(6, 2100000000);
		Assert.Equal(2100000000, Play.Save.Achievement_Stat[6]);

		play.ToFight();
		Fight.change_Achievement_Stat(7, 5);
		Fight.tSaveLoad.SaveData();
		// The in-memory value is overwritten between save and load, so the 5 can only come back
		// from the saved data. The earlier unlock of 6 must survive the round trip too.
		Play.Save.Achievement_Stat[7] = 0;
		Fight.tSaveLoad.LoadData();
		Assert.Equal(5, Play.Save.Achievement_Stat[7]);
		Assert.Equal(1, Play.Save.Achievement_Achieved[6]);
	}

	[Fact]
	public void Wishlist_button_opens_the_store_overlay_only_while_steam_runs()
	{
		var play = new Play();
		Assert.Contains("Steam overlay: store page of app 0", play.Run("click SteamScript.click_AddToSteamWishlist"));
		Play.Find<SteamManager>().enabled = false;
		// With SteamManager disabled, the same click must produce no overlay line in the output.
		Assert.DoesNotContain("Steam overlay", play.Run("click SteamScript.click_AddToSteamWishlist"));
	}

	[Fact]
	public void Music_plays_a_clip_then_the_next_and_the_fight_shows_its_name()
	{
		var play = new Play();
		var music = Play.Find<C_MusicPlayer>();
		AudioSource source = music.GetComponent<AudioSource>();
		AudioClip first = source.clip;
		// Waiting 0.2 s past the clip's length moves playback beyond the end of the first clip.
		// The source should then hold a different clip and be playing it.
		play.Game.Wait(first.length + 0.2f);
		Assert.NotSame(first, source.clip);
		Assert.True(source.isPlaying);
		play.ToFight();
		// The regex accepts the names BGM0, BGM1 and BGM2.
		Assert.Matches(@"\[TMP_BGM_Name\] BGM[0-2]", play.Run("show"));
	}

	[Fact]
	public void Key_L_makes_a_laser_that_damages_what_it_crosses_and_fades()
	{
		var play = new Play();
		play.ToFight();
		Transform manager = Play.Find<LaserManager>().transform;
		Fight.tShow.MakeEnemy(new E_2(), new Vector2(0, 0), false, 0);
		Health enemy = Fight.tShow.All_E_GameObject.Last().GetComponent<Health>();
		// The 1000 health and 100 stun are the same set-up the helper below uses for each enemy.
		// The enemy is then placed at local x 100 under the laser manager.
		enemy.currentHealth = 1000;
		enemy.add_Stun(100);
		enemy.transform.SetParent(manager, false);
		enemy.transform.localPosition = new Vector3(100, 0, 0);
		play.Run("key L", "wait 0.5");
		// Exactly one laser exists 0.5 s after the key, and it has already cost the enemy health.
		// After 3.5 s more, none is left.
		Assert.Single(Engine.AllObjects(), g => g.GetComponent<ZiDan_Laser>() != null);
		Assert.True(enemy.currentHealth < 1000);
		play.Run("wait 3.5");
		Assert.DoesNotContain(Engine.AllObjects(), g => g.GetComponent<ZiDan_Laser>() != null);

		// Away from the world origin, a beam from 0 to 400 hits what lies on it and nothing past it.
		manager.localPosition = new Vector3(300, 0, 0);
		// 300 lies inside the beam's 0 to 400 span and 550 lies past its end, so only "on" may
		// lose health.
		Health on = Enemy(300), past = Enemy(550);
		Health Enemy(float x)
		{
			Fight.tShow.MakeEnemy(new E_2(), new Vector2(x, 0), false, 0);
			Health e = Fight.tShow.All_E_GameObject.Last().GetComponent<Health>();
			e.currentHealth = 1000;
			e.add_Stun(100);
			e.transform.SetParent(manager, false);
			return e;
		}
		Play.Find<LaserManager>().CreateLaserAt(Vector3.zero, new Vector3(400, 0, 0));
		play.Run("wait 0.5");
		Assert.True(on.currentHealth < 1000);
		Assert.Equal(1000, past.currentHealth);
	}

	[Fact]
	public void Loose_bullets_made_from_the_start_hit_and_slow_what_they_cross()
	{
		var play = new Play();
		play.ToFight();
		Health Enemy(float x, float y, bool stunned)
		{
			Fight.tShow.MakeEnemy(new E_2(), new Vector2(x, y), false, 0);
			Health e = Fight.tShow.All_E_GameObject.Last().GetComponent<Health>();
			e.currentHealth = 1000;
			e.transform.localPosition = new Vector3(x, y, 0);
			if (stunned) e.add_Stun(100);
			return e;
		}
		// Counts scene objects that carry a ZiDan_DiCi, so the test can see them spread and then
		// vanish.
		int Spikes() => Engine.AllObjects().Count(g => g.GetComponent<ZiDan_DiCi>() != null);

		Health spiked = Enemy(-280, -240, true);
		play.Run("make pf_ZiDan_4_DiCi", "wait 0.5");
		// More than one such object must exist after 0.5 s. By 3 s after the make, all of them
		// must be gone.
		Assert.True(Spikes() > 1);
		Assert.True(spiked.currentHealth < 1000);
		play.Run("wait 2.5");
		Assert.Equal(0, Spikes());

		// This enemy is left unstunned so that the distance it moves can be measured.
		Health walker = Enemy(300, 300, false);
		play.Run("make pf_ZiDan_DuDan 300 300", "wait 0.1");
		float x = walker.transform.localPosition.x;
		play.Run("wait 1");
		// Moving 10 to 20 units in 1 s while the bullet sits on it, and at least 20 health lost,
		// show both the slow and the hit.
		Assert.InRange(x - walker.transform.localPosition.x, 10, 20);
		Assert.True(walker.currentHealth <= 980);
		Play.Find<ZiDan_DuDan>().transform.localPosition = new Vector3(-800, 0, 0);
		play.Run("wait 0.1");
		x = walker.transform.localPosition.x;
		play.Run("wait 1");
		// Once the bullet is moved to x -800, the same enemy covers 45 to 55 units in 1 s, so its
		// speed is restored.
		Assert.InRange(x - walker.transform.localPosition.x, 45, 55);

		Health crossed = Enemy(-100, 0, true);
		play.Run("make pf_ZiDan_ShiZi -100 -300", "wait 3");
		Assert.True(crossed.currentHealth <= 950);
		// An enemy that enters just after the cross emptied is hit by one loop, 5 each 0.1 s.
		Fight.tData.Crt = 0;
		Health first = Enemy(600, 0, true), next = Enemy(600, 200, true);
		Transform cross = Play.Find<ZiDan_ShiZi>().transform;
		play.Run("wait 0.1");
		// "first" sits on the cross for 0.2 s and then leaves. "next" enters 0.04 s later, which
		// is just after the cross emptied.
		first.transform.localPosition = cross.localPosition;
		play.Run("wait 0.2");
		first.transform.localPosition = new Vector3(600, 0, 0);
		play.Run("wait 0.04");
		next.transform.localPosition = cross.localPosition;
		play.Run("wait 0.5");
		// At 5 per 0.1 s over 0.5 s, full ticks would give 25. The range 15 to 30 leaves room for
		// where the ticks fall.
		Assert.InRange(1000 - next.currentHealth, 15, 30);
		Health hit = Enemy(-100, 400, true);
		play.Run("make pf_ZiDan_LuoXuanDan -100 400", "wait 0.2");
		// A single hit of exactly 10 is expected within 0.2 s.
		Assert.Equal(990, hit.currentHealth);
	}

	[Fact]
	public void Stunned_enemy_shows_a_turning_stun_icon_and_zones_count_enemies()
	{
		var play = new Play();
		play.ToFight();
		Fight.tShow.MakeEnemy(new E_2(), new Vector2(-400, 0), false, 0);
		Health enemy = Fight.tShow.All_E_GameObject.Last().GetComponent<Health>();
		play.Run("wait 0.1");
		// One enemy at x -400 is counted in all three of the HowEnemy totals.
		Assert.Equal(1, Fight.tData.HowEnemy_Long_0);
		Assert.Equal(1, Fight.tData.HowEnemy_Mid_1);
		Assert.Equal(1, Fight.tData.HowEnemy_Short_2);
		enemy.add_Stun(3);
		play.Run("wait 0.3");
		var icon = Engine.AllObjects().Single(g => g.GetComponent<c_pfAnimation_stun>() != null);
		float z = icon.transform.eulerAngles.z;
		play.Run("wait 0.4");
		// The z angle differs between 0.3 s and 0.7 s after the stun, so the icon is turning.
		Assert.NotEqual(z, icon.transform.eulerAngles.z);
	}

	[Fact]
	public void Object_pool_gives_pooled_objects_and_takes_them_back()
	{
		new Play();
		var pool = new GameObject("Pool").AddComponent<ObjectPool>();
		Assert.Same(pool, ObjectPool.Instance);
		Image prefab = Engine.AsPrefab(new GameObject("Bullet")).AddComponent<Image>();
		// Before InitPool registers this prefab, GetObject gives null.
		Assert.Null(pool.GetObject(prefab));
		pool.InitPool(prefab, 2);
		Image a = pool.GetObject(prefab);
		Image b = pool.GetObject(prefab);
		// The pool is built with 2 objects, but a third request still returns an active object.
		Image c = pool.GetObject(prefab);
		Assert.True(a.gameObject.activeSelf && c.gameObject.activeSelf);
		Assert.NotSame(a, b);
		pool.ReturnObject(a);
		Assert.False(a.gameObject.activeSelf);
		// A returned object is deactivated, and the next request hands back that same object.
		Assert.Same(a, pool.GetObject(prefab));
	}

	[Fact]
	public void Weighted_pick_follows_the_weights_and_is_minus_one_for_an_empty_list()
	{
		var pick = new tQuanZhong();
		Assert.Equal(-1, pick.theOne_QuanZhong(new List<int>()));
		// Index 1 holds the only non-zero weight, so it is the only possible pick.
		Assert.Equal(1, pick.theOne_QuanZhong(new List<int> { 0, 5, 0 }));
		Random.InitState(1);
		// With seed 1 the run is repeatable. Weights 1 and 3 give index 1 three times in four,
		// about 300 of 400, and the test accepts 260 to 340.
		int ones = Enumerable.Range(0, 400).Count(i => pick.theOne_QuanZhong(new List<int> { 1, 3 }) == 1);
		Assert.InRange(ones, 260, 340);
	}

	[Fact]
	public void Heal_beam_draws_a_two_point_line()
	{
		var beam = new GameObject("Beam");
		LineRenderer line = beam.AddComponent<LineRenderer>();
		beam.AddComponent<HealBeam>().make_HealBeam(new Vector2(1, 2), new Vector2(5, 6));
		Assert.Equal(2, line.positionCount);
		// The Vector2 end point (5, 6) is turned into a Vector3 with z 0, so the second point is
		// (5, 6, 0).
		Assert.Equal(new Vector3(5, 6, 0), line.GetPosition(1));
	}

	[Fact]
	public void Best_fit_text_takes_the_largest_size_at_which_all_text_shows()
	{
		var text = new GameObject("Text").AddComponent<UIText>();
		text.font = new Font();
		text.rectTransform.sizeDelta = new Vector2(100, 40);
		text.resizeTextForBestFit = true;
		text.resizeTextMinSize = 10;
		text.resizeTextMaxSize = 40;
		text.text = "0123456789";
		// In the 100 by 40 box, the ten digits fit on 2 lines with all 10 characters visible.
		// Thirty x's need 3 lines.
		Assert.Equal(2, text.VisibleLines);
		Assert.Equal(10, text.cachedTextGenerator.characterCountVisible);
		text.text = new string('x', 30);
		Assert.Equal(3, text.VisibleLines);
	}
}
