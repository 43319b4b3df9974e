/*
 * Two tests drive the game through Play. One steps Engine time to check that a Timer.Wait callback
 * follows Time.timeScale and Pause/Resume. The other saves through C_SaveLoad, wipes Play.Save,
 * and loads the file back to compare its fields.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class CoreTests
{
	[Fact]
	public void Timer_fires_once_after_its_scaled_time_and_not_while_paused()
	{
		new Play();
		int fired = 0;
		Timer.Wait(1f, () => fired++);
		Time.timeScale = 0.5f;
		// At scale 0.5, 45 steps of 1/30 s are 1.5 s of real time but only 0.75 s scaled, short of
		// the 1 s wait. The 90 steps after Resume add 1.5 s scaled, so the callback should fire
		// exactly once.
		for (int i = 0; i < 45; i++) Engine.Step(1 / 30f);
		Assert.Equal(0, fired);
		Timer.Pause();
		for (int i = 0; i < 60; i++) Engine.Step(1 / 30f);
		Assert.Equal(0, fired);
		Timer.Resume();
		for (int i = 0; i < 90; i++) Engine.Step(1 / 30f);
		Assert.Equal(1, fired);
	}

	[Fact]
	public void Save_then_load_round_trips_and_a_broken_file_counts_as_no_save()
	{
		var play = new Play();
		var module = new MoZu_5 { Lv = 2, tCount = 4 };
		module.isIn[2] = true;
		C_Fight_LvUpData.MoZu_U_Have.Add(module);
		Play.Save.Hero_Exp[3] = 77;
		var saveLoad = new C_SaveLoad();
		saveLoad.SaveData();

		// Play.Save is reset to a fresh C_SaveData before loading, so every assert below can only
		// pass on values read back from the file.
		JsonUtility.FromJsonOverwrite(JsonUtility.ToJson(new C_SaveData()), Play.Save);
		Assert.True(saveLoad.LoadData());
		Assert.Equal(new[] { 5 }, Play.Save.MoZu_U_Have_ID);
		Assert.Equal(new[] { 2 }, Play.Save.MoZu_U_Have_Lv);
		Assert.Equal(new[] { 4 }, Play.Save.MoZu_U_Have_Count);
		Assert.Equal(new[] { false, false, true }, Play.Save.multiList_MoZu_isIn);
		Assert.Equal(77, Play.Save.Hero_Exp[3]);
		Assert.Equal(1, Play.Save.GameVar);

		File.WriteAllText(play.SaveFile, "{ broken");
		Assert.False(saveLoad.LoadData());

		string newFolder = Path.Combine(Path.GetDirectoryName(play.SaveFile), "new");
		Application.persistentDataPath = newFolder;
		saveLoad.SaveData();
		Assert.True(File.Exists(Path.Combine(newFolder, "JsonData.txt")));
	}
}
