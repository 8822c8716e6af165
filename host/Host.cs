/*
 * The start: does the engine's and the scene's part. It builds the objects the scene would hold
 * (camera, the menu object with Menu and HighScore, the pitch with its Animator and AniMatch, the
 * quad and the five pitches), fills the inspector values with blank placeholders, and runs the
 * game frame by frame through the engine stand-in from commands read one a line:
 * click N | click TEXT | type N TEXT | back | wait S | quit.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

public static class Host
{
	// Lengths of the inspector arrays, as far as the game's code indexes them.
	private static readonly Dictionary<string, int> arrayLength = new Dictionary<string, int>
	{
		{"flags", 16}, {"stars", 7}, {"starsPower", 6}, {"stadionCard", 10}, {"spiel", 3},
		{"spielTrikot1", 3}, {"spielTrikot2", 3}, {"spielShadow", 3}, {"startBG", 3}, {"imgWin", 3},
		{"imgLang", 2}, {"smiley", 6}, {"tm", 52}, {"ta", 5}, {"tc", 0}, {"tp", 1},
		{"aClipFx", 5}, {"aClipAtmo", 2}
	};

	public static Menu menu;

	public static Menu BuildScene(bool pro)
	{
		Engine.Reset();
		Screen.width = 1080;
		Screen.height = 1920;
		Screen.dpi = 480;
		new GameObject("Main Camera").AddComponent<Camera>().orthographicSize = 5f;
		GameObject field = new GameObject("field");
		field.AddComponent<Animator>();
		field.AddComponent<AniMatch>();
		GameObject[] platz = new GameObject[5];
		for (int i = 0; i < platz.Length; i++)
		{
			platz[i] = new GameObject("platz" + i);
		}
		GameObject menuObject = new GameObject("Menu");
		menu = menuObject.AddComponent<Menu>();
		Fill(menu);
		menu.proVersion = pro;
		menu.field = field;
		menu.quad = new GameObject("quad");
		menu.platz = platz;
		Fill(menuObject.AddComponent<HighScore>());
		return menu;
	}

	private static void Fill(MonoBehaviour component)
	{
		foreach (FieldInfo f in component.GetType().GetFields())
		{
			if (f.FieldType == typeof(GUIStyle))
			{
				f.SetValue(component, new GUIStyle());
			}
			else if (f.FieldType == typeof(Texture2D) || f.FieldType == typeof(AudioClip))
			{
				f.SetValue(component, Blank(f.FieldType, f.Name));
			}
			else if (f.FieldType == typeof(Texture2D[]) || f.FieldType == typeof(AudioClip[]))
			{
				Array items = Array.CreateInstance(f.FieldType.GetElementType(), arrayLength[f.Name]);
				for (int i = 0; i < items.Length; i++)
				{
					items.SetValue(Blank(f.FieldType.GetElementType(), f.Name + "[" + i + "]"), i);
				}
				f.SetValue(component, items);
			}
		}
	}

	private static UnityEngine.Object Blank(Type type, string name)
	{
		UnityEngine.Object blank = type == typeof(Texture2D) ? new Texture2D(1, 1) : new AudioClip();
		blank.name = name;
		return blank;
	}

	public static void Run(int frames)
	{
		for (int i = 0; i < frames; i++)
		{
			Engine.Frame();
		}
	}

	/// <summary>
	/// Carries out one command and runs the frames it asks for; false, with nothing changed, when
	/// it names no such widget or is not understood.
	/// </summary>
	public static bool Do(string command)
	{
		string[] parts = command.Trim().Split(new char[] { ' ' }, 2);
		string arg = parts.Length > 1 ? parts[1] : string.Empty;
		int number;
		switch (parts[0])
		{
			case "click":
				if (!int.TryParse(arg, out number))
				{
					number = Engine.widgets.FindIndex(w => w.kind == "Button" && w.text.Trim() == arg.Trim());
				}
				if (!Engine.Click(number))
				{
					return false;
				}
				break;
			case "type":
				string[] typed = arg.Split(new char[] { ' ' }, 2);
				if (!int.TryParse(typed[0], out number) || !Engine.Type(number, typed.Length > 1 ? typed[1] : string.Empty))
				{
					return false;
				}
				break;
			case "back":
				Engine.Back();
				break;
			case "wait":
				float seconds;
				if (!float.TryParse(arg, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out seconds))
				{
					return false;
				}
				Run((int)Math.Ceiling(seconds / Engine.step));
				return true;
			default:
				return false;
		}
		Run(2);
		return true;
	}

	public static void PrintScreen()
	{
		Console.WriteLine("screen " + menu.status);
		List<Widget> widgets = Engine.widgets;
		for (int i = 0; i < widgets.Count; i++)
		{
			string text = widgets[i].text.Trim() != string.Empty ? widgets[i].text.Replace("\n", " / ") : "(" + widgets[i].background + ")";
			Console.WriteLine("  " + i + " " + widgets[i].kind + ": " + text);
		}
	}

	public static void Main(string[] args)
	{
		int seed = Environment.TickCount;
		int at = Array.IndexOf(args, "--seed");
		if (at >= 0)
		{
			seed = int.Parse(args[at + 1]);
		}
		UnityEngine.Random.InitState(seed);
		BuildScene(Array.IndexOf(args, "--pro") >= 0);
		Run(2);
		PrintScreen();
		string line;
		while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
		{
			if (line.Trim() == string.Empty)
			{
				continue;
			}
			if (!Do(line))
			{
				Console.WriteLine("no such widget or command: " + line.Trim());
				continue;
			}
			PrintScreen();
		}
	}
}
