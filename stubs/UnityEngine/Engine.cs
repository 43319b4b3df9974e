// Stand-in for the Unity player loop, Time, Input, Screen, Application, Debug, Random and
// SceneManager: Unity is not here. The start (start/Program.cs) calls Engine.Step for each frame.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public static class Engine
	{
		internal static List<GameObject> roots = new List<GameObject>();
		internal static List<Object> destroyNow = new List<Object>();
		internal static List<(float, Object)> destroyLater = new List<(float, Object)>();
		internal static Action<float> tweenUpdate = dt => { };
		public static bool quit;

		/// <summary>Makes g a prefab: kept out of the scene, it only serves as Instantiate's original.</summary>
		public static GameObject AsPrefab(GameObject g)
		{
			g.isPrefab = true;
			roots.Remove(g);
			return g;
		}

		/// <summary>Every object of the scene, parents before their children.</summary>
		public static List<GameObject> AllObjects()
		{
			var all = new List<GameObject>();
			foreach (GameObject g in roots.ToArray()) Walk(g, all);
			return all;
		}
		static void Walk(GameObject g, List<GameObject> all)
		{
			all.Add(g);
			foreach (Transform c in g.transform.children.ToArray()) Walk(c.gameObject, all);
		}

		static IEnumerable<MonoBehaviour> Live() =>
			AllObjects().Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<MonoBehaviour>().ToList()).Where(m => m.isActiveAndEnabled).ToList();

		/// <summary>One frame of realDt seconds of real time.</summary>
		public static void Step(float realDt)
		{
			SceneManagement.SceneManager.DoPending();
			Time.deltaTime = realDt * Time.timeScale;
			Time.time += Time.deltaTime;
			Time.realtimeSinceStartup += realDt;
			var live = Live();
			foreach (var m in live) if (!m.started && m.isActiveAndEnabled) { m.started = true; m.Call("Start"); }
			foreach (var m in live) if (m.isActiveAndEnabled) m.Call("Update");
			foreach (var m in live) if (m.isActiveAndEnabled) m.Call("LateUpdate");
			tweenUpdate(Time.deltaTime);
			// As in Unity, an object's Start runs before it first takes part in physics.
			foreach (var m in Live()) if (!m.started) { m.started = true; m.Call("Start"); }
			Physics2D.Simulate();
			Input.keys.Clear();
			DoDestroys();
			SceneManagement.SceneManager.DoPending();
		}

		internal static void DoDestroys()
		{
			foreach (var d in destroyLater.Where(d => d.Item1 <= Time.time).ToList())
			{
				destroyLater.Remove(d);
				destroyNow.Add(d.Item2);
			}
			while (destroyNow.Count > 0)
			{
				var list = destroyNow.ToList();
				destroyNow.Clear();
				foreach (Object o in list) Kill(o);
			}
		}

		internal static void Kill(Object o)
		{
			if (o.destroyed) return;
			if (o is GameObject g)
			{
				foreach (Transform c in g.transform.children.ToList()) Kill(c.gameObject);
				foreach (var m in g.components.OfType<MonoBehaviour>().ToList()) if (m.awoken) m.Call("OnDestroy");
				foreach (var c in g.components) c.destroyed = true;
				g.destroyed = true;
				if (g.transform.parentT != null) g.transform.parentT.children.Remove(g.transform);
				else roots.Remove(g);
			}
			else if (o is Transform t) Kill(t.gameObject);
			else if (o is Component c)
			{
				if (c is MonoBehaviour m && m.awoken) m.Call("OnDestroy");
				c.destroyed = true;
				c.gameObject.components.Remove(c);
			}
			else o.destroyed = true;
		}

		/// <summary>Destroys every object of the scene at once (a scene change).</summary>
		internal static void Clear()
		{
			foreach (var g in roots.ToList()) Kill(g);
			destroyLater.Clear();
			destroyNow.Clear();
		}
	}

	public static class Time
	{
		public static float timeScale = 1;
		public static float deltaTime;
		public static float time;
		public static float realtimeSinceStartup;
	}

	public enum KeyCode { None = 0, Space = 32, L = 108 }

	public static class Input
	{
		internal static HashSet<KeyCode> keys = new HashSet<KeyCode>();
		public static Vector3 mousePosition;
		public static bool GetKeyDown(KeyCode k) => keys.Contains(k);
		/// <summary>Called by the start: the key is down for the next frame.</summary>
		public static void PressKey(KeyCode k) => keys.Add(k);
	}

	public static class Screen
	{
		public static int width = 1920;
		public static int height = 1080;
	}

	public static class Application
	{
		static string dataPath =
			Environment.GetEnvironmentVariable("GAME_SAVE_DIR") ?? System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".game_save");
		// As in Unity, the folder always exists when it is asked for.
		public static string persistentDataPath { get { System.IO.Directory.CreateDirectory(dataPath); return dataPath; } set => dataPath = value; }
		public static void Quit() { Engine.quit = true; }
	}

	public static class Debug
	{
		public static Action<string> output = Console.WriteLine;
		public static void Log(object message) => output(message?.ToString());
		public static void LogError(object message) => output("ERROR: " + message);
	}

	public static class Random
	{
		static System.Random rng = new System.Random();
		public static void InitState(int seed) { rng = new System.Random(seed); }
		public static int Range(int min, int max) => max <= min ? min : rng.Next(min, max);
		public static float Range(float min, float max) => min + (float)rng.NextDouble() * (max - min);
		public static float value => (float)rng.NextDouble();
		public static Vector2 insideUnitCircle
		{
			get
			{
				double a = rng.NextDouble() * Math.PI * 2, r = Math.Sqrt(rng.NextDouble());
				return new Vector2((float)(Math.Cos(a) * r), (float)(Math.Sin(a) * r));
			}
		}
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		static readonly Dictionary<string, Action> builders = new Dictionary<string, Action>();
		static string pending;

		/// <summary>Called by the start: the code that builds a scene's objects.</summary>
		public static void Register(string name, Action builder) { builders[name] = builder; }

		public static void LoadScene(string name)
		{
			if (!builders.ContainsKey(name)) throw new ArgumentException("no scene " + name);
			pending = name;
		}

		internal static void DoPending()
		{
			if (pending == null) return;
			string name = pending;
			pending = null;
			Engine.Clear();
			builders[name]();
		}
	}
}
