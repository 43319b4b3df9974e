/*
 * Drives the game from text. It steps the engine in fixed 1/30s frames and turns input lines into
 * actions, writing replies and errors to the given writer. The constructor registers both scenes,
 * loads the menu and runs one zero-length step, so the menu is built before the first command. Run
 * then passes lines to Command until one returns false, the input ends or the engine quits.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// The start: builds the scenes, runs the frame loop at a fixed step and reads typed commands
/// (click, key, mouse, wait, make, seed, show, quit) in place of the mouse and keyboard.
/// </summary>
public class GameStart
{
	public const float Step = 1f / 30f;
	readonly TextWriter output;

	public GameStart(TextWriter output)
	{
		this.output = output;
		// Debug messages go to the same writer as command replies.
		Debug.output = line => output.WriteLine(line);
		Time.timeScale = 1;
		SceneManager.Register("MenuScene", Scenes.BuildMenu);
		SceneManager.Register("FightScene", Scenes.BuildFight);
		SceneManager.LoadScene("MenuScene");
		Engine.Step(0);
	}

	public void Run(TextReader input)
	{
		string line;
		while (!Engine.quit && (line = input.ReadLine()) != null)
		{
			if (!Command(line)) break;
		}
	}

	/// <summary>Carries out one typed command; false on quit.</summary>
	public bool Command(string line)
	{
		string[] w = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
		// Blank lines and lines starting with # are skipped, and the run goes on.
		if (w.Length == 0 || w[0].StartsWith("#")) return true;
		try
		{
			switch (w[0])
			{
				case "click": Click(w[1], w.Skip(2).ToArray()); break;
				// The key press is followed by one frame step, so the game code reading input sees
				// it.
				case "key": Input.PressKey(Enum.Parse<KeyCode>(w[1])); Engine.Step(Step); break;
				case "mouse": Input.mousePosition = new Vector3(F(w[1]), F(w[2]), 0); break;
				case "wait": Wait(F(w[1])); break;
				case "make": Make(w[1], w.Skip(2).Select(F).ToArray()); break;
				case "seed": UnityEngine.Random.InitState(int.Parse(w[1])); break;
				case "show": Show(); break;
				case "quit": return false;
				default: output.WriteLine("unknown command: " + line); break;
			}
		}
		catch (Exception e) when (!(e is TargetInvocationException))
		{
			// Bad arguments, such as a missing word or a number that doesn't parse, are reported
			// here and the run continues. A TargetInvocationException is not caught here.
			output.WriteLine("error: " + line + ": " + e.Message);
		}
		return !Engine.quit;
	}

	static float F(string s) => float.Parse(s, CultureInfo.InvariantCulture);

	public void Wait(float seconds)
	{
		// The wait is rounded to whole frames: 0.5s becomes 15 steps, and 0.01s becomes 0 steps.
		for (int i = 0; i < (int)Math.Round(seconds / Step) && !Engine.quit; i++) Engine.Step(Step);
	}

	void Click(string target, string[] args)
	{
		string[] parts = target.Split('.');
		// Takes the first component, on an active object, whose type name matches. If it is a
		// Behaviour, it must also be enabled.
		Component comp = Engine.AllObjects().Where(g => g.activeInHierarchy)
			.SelectMany(g => g.GetComponents<Component>()).FirstOrDefault(c => c.GetType().Name == parts[0] && (!(c is Behaviour b) || b.enabled));
		if (comp == null)
		{
			output.WriteLine("no active " + parts[0] + " in the scene");
			return;
		}
		// Methods are told apart only by name and argument count, and the first match is used.
		MethodInfo m = comp.GetType().GetMethods().FirstOrDefault(x => x.Name == parts[1] && x.GetParameters().Length == args.Length);
		if (m == null)
		{
			output.WriteLine("no method " + target + " with " + args.Length + " argument(s)");
			return;
		}
		// Each word is converted to its parameter's type with the invariant culture, so "1.5"
		// reads the same on every machine.
		object[] values = m.GetParameters().Select((p, i) => Convert.ChangeType(args[i], p.ParameterType, CultureInfo.InvariantCulture)).ToArray();
		try
		{
			m.Invoke(comp, values);
		}
		catch (TargetInvocationException e)
		{
			// An exception thrown inside the called method is reported by its inner type and
			// message.
			output.WriteLine("error in " + target + ": " + e.InnerException.GetType().Name + ": " + e.InnerException.Message);
		}
	}

	/// <summary>Makes one of the fight's loose bullets (Scenes.Loose) on its bullet layer, at x y when given.</summary>
	void Make(string name, float[] at)
	{
		C_Fight_Show show = UnityEngine.Object.FindObjectOfType<C_Fight_Show>();
		if (show == null || !Scenes.Loose.TryGetValue(name, out GameObject prefab))
		{
			output.WriteLine("no " + name + " to make here");
			return;
		}
		GameObject bullet = UnityEngine.Object.Instantiate(prefab);
		bullet.transform.SetParent(show.image_ZiDan_BG.transform);
		bullet.transform.localScale = new Vector2(1, 1);
		// Unless exactly two numbers are given, the bullet keeps the prefab's own position.
		if (at.Length == 2) bullet.transform.localPosition = new Vector2(at[0], at[1]);
	}

	/// <summary>Prints each active text of the scene with its object's name: the screen.</summary>
	public void Show()
	{
		foreach (GameObject g in Engine.AllObjects().Where(g => g.activeInHierarchy))
		{
			foreach (Component c in g.GetComponents<Component>())
			{
				string text = c is Text t ? t.text : c is TMP_Text tmp ? tmp.text : null;
				// Line breaks become " | " so each text prints on one output line.
				if (!string.IsNullOrEmpty(text)) output.WriteLine("[" + g.name + "] " + text.Replace("\n", " | "));
			}
		}
	}

	public static void Main(string[] args)
	{
		new GameStart(Console.Out).Run(Console.In);
	}
}
