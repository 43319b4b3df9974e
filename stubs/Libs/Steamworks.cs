// Stand-in for Steamworks.NET (SteamManager, SteamUserStats, SteamFriends, AppId_t,
// EOverlayToStoreFlag): no Steam client runs here. Achievements and stats are kept in memory for
// the run; the store overlay request is printed.
using System.Collections.Generic;
using UnityEngine;

/// <summary>Steam is initialised while a SteamManager component is awake in the scene.</summary>
public class SteamManager : MonoBehaviour
{
	static SteamManager instance;
	public static bool Initialized => instance != null && instance.isActiveAndEnabled;
	void Awake() { instance = this; }
}

namespace Steamworks
{
	public struct AppId_t
	{
		public uint m_AppId;
		public AppId_t(uint id) { m_AppId = id; }
	}

	public enum EOverlayToStoreFlag { k_EOverlayToStoreFlag_None = 0 }

	public static class SteamUserStats
	{
		static readonly HashSet<string> achieved = new HashSet<string>();
		static readonly Dictionary<string, int> stats = new Dictionary<string, int>();
		public static bool RequestCurrentStats() => SteamManager.Initialized;
		public static bool GetAchievement(string name, out bool achievedNow)
		{
			achievedNow = achieved.Contains(name);
			return SteamManager.Initialized;
		}
		public static bool SetAchievement(string name) => SteamManager.Initialized && achieved.Add(name) | true;
		public static bool SetStat(string name, int value) { stats[name] = value; return SteamManager.Initialized; }
		public static bool StoreStats() => SteamManager.Initialized;
	}

	public static class SteamFriends
	{
		public static void ActivateGameOverlayToStore(AppId_t app, EOverlayToStoreFlag flag)
		{
			Debug.Log("Steam overlay: store page of app " + app.m_AppId + " (" + flag + ")");
		}
	}
}
