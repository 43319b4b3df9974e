using System;
using System.IO;
using UnityEngine;

/// <summary>
/// A game started as the program starts it (GameStart, its scene builders and typed commands), with
/// a fresh save folder of its own.
/// </summary>
public class Play
{
	public readonly StringWriter Out = new StringWriter();
	public readonly GameStart Game;
	public readonly string SaveFile;

	public Play(string saveJson = null)
	{
		string dir = Path.Combine(Path.GetTempPath(), "game-test-" + Guid.NewGuid());
		Directory.CreateDirectory(dir);
		Application.persistentDataPath = dir;
		SaveFile = Path.Combine(dir, "JsonData.txt");
		if (saveJson != null) File.WriteAllText(SaveFile, saveJson);
		JsonUtility.FromJsonOverwrite(JsonUtility.ToJson(new C_SaveData()), Singleton<C_SaveData>.Instance);
		C_Fight_LvUpData.tKing_Fighting = 0;
		C_Fight_LvUpData.whichNanDu_choose = 0;
		Engine.quit = false;
		Game = new GameStart(Out);
	}

	/// <summary>Runs the commands and returns what they printed.</summary>
	public string Run(params string[] lines)
	{
		int start = Out.ToString().Length;
		foreach (string line in lines) Game.Command(line);
		return Out.ToString().Substring(start);
	}

	/// <summary>Waits whole seconds, taking the first offer whenever the learn or relic panel is open.</summary>
	public void WaitChoosing(int seconds)
	{
		for (int i = 0; i < seconds; i++)
		{
			Run("wait 1");
			C_Fight fight = Find<C_Fight>();
			if (fight == null) return;
			if (fight.tFightYiWu.isShowingYiWu) Run("click C_Fight_YiWu.click_Choose_YiWu 0");
			if (fight.tFightLearn.isShowingLearn) Run("click C_Fight_Learn.click_Choose_OneLearn 0");
		}
	}

	public static C_SaveData Save => Singleton<C_SaveData>.Instance;

	public static T Find<T>() where T : UnityEngine.Object => UnityEngine.Object.FindObjectOfType<T>();

	/// <summary>Menu to fight at the chosen ruler and difficulty, past the tutorial.</summary>
	public string ToFight()
	{
		return Run("click C_Menu_ToFight.ClickShow_ToFight", "click C_Menu_ToFight.click_To_Fight", "wait 1.5",
			"click C_Fight_Show.click_Toturial_OK 0", "click C_Fight_Show.click_Toturial_OK 1", "click C_Fight_Show.click_Toturial_OK 2");
	}
}
