/*
 * Test setup: each test starts the game as the host does (Host.BuildScene and the engine
 * stand-in's player loop), from its own persistent-data folder, with fresh Data and a seeded
 * Random, in English unless a test asks otherwise; then it presses buttons by their text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public static class Play
{
	public static string dataPath;
	// Data as the program starts with it, taken before any test plays.
	private static readonly Dictionary<System.Reflection.FieldInfo, object> pristine = typeof(Data).GetFields().ToDictionary(f => f, f => Copy(f.GetValue(null)));
	// Where the game's web requests go: a closed port unless a test starts the server stand-in.
	public static string redirect = "http://127.0.0.1:9";
	// What the game and the stand-ins printed since the last start.
	public static StringWriter output;

	public static Menu Start(bool pro = false, int seed = 1, string lang = "en_US.UTF-8", bool keepData = false)
	{
		if (!keepData)
		{
			dataPath = Path.Combine(Path.GetTempPath(), "tournament-test-" + Guid.NewGuid().ToString("N"));
		}
		Environment.SetEnvironmentVariable("PERSISTENT_DATA_PATH", dataPath);
		Environment.SetEnvironmentVariable("LANG", lang);
		Environment.SetEnvironmentVariable("WWW_REDIRECT", redirect);
		output = new StringWriter();
		Console.SetOut(output);
		foreach (KeyValuePair<System.Reflection.FieldInfo, object> field in pristine)
		{
			field.Key.SetValue(null, Copy(field.Value));
		}
		UnityEngine.Random.InitState(seed);
		Menu menu = Host.BuildScene(pro);
		Host.Run(2);
		return menu;
	}

	private static object Copy(object value)
	{
		Array array = value as Array;
		if (array == null)
		{
			return value;
		}
		Array copy = (Array)array.Clone();
		if (copy is object[] items)
		{
			for (int i = 0; i < items.Length; i++)
			{
				items[i] = Copy(items[i]);
			}
		}
		return copy;
	}

	public static HighScoreServer.Server StartServer()
	{
		TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
		probe.Start();
		int port = ((IPEndPoint)probe.LocalEndpoint).Port;
		probe.Stop();
		HighScoreServer.Server server = new HighScoreServer.Server(port);
		server.Start();
		redirect = "http://127.0.0.1:" + port;
		Environment.SetEnvironmentVariable("WWW_REDIRECT", redirect);
		return server;
	}

	public static void StopServer(HighScoreServer.Server server)
	{
		server.Stop();
		redirect = "http://127.0.0.1:9";
		Environment.SetEnvironmentVariable("WWW_REDIRECT", redirect);
	}

	public static string Label(int index)
	{
		return Data.btnLabel[index, 1];
	}

	public static void Click(string text)
	{
		Assert.True(Host.Do("click " + text), "no button " + text + " on screen " + Host.menu.status);
	}

	public static void ClickAt(int index)
	{
		Assert.True(Host.Do("click " + index), "no button " + index + " on screen " + Host.menu.status);
	}

	/// <summary>
	/// The replay or fixture-card buttons of a table, each drawn under a ticker icon.
	/// </summary>
	public static List<int> TickerButtons()
	{
		List<int> found = new List<int>();
		List<Widget> widgets = Engine.widgets;
		for (int i = 0; i < widgets.Count - 1; i++)
		{
			if (widgets[i].kind == "Button" && widgets[i].text == string.Empty && widgets[i + 1].background == "tickerIcon")
			{
				found.Add(i);
			}
		}
		return found;
	}

	public static void Type(string text)
	{
		Assert.True(Host.Do("type " + Engine.widgets.FindIndex(w => w.kind == "TextField") + " " + text));
	}

	public static bool Shows(string text)
	{
		return Engine.widgets.Any(w => w.text.Contains(text));
	}

	public static void Wait(int seconds)
	{
		Assert.True(Host.Do("wait " + seconds));
	}

	/// <summary>
	/// Coach name, mode and team: from the start screen to the main menu.
	/// </summary>
	public static void ToMainMenu(int mode = 55, int team = 0)
	{
		if (Host.menu.trainerInput)
		{
			Type("Coach");
		}
		Click(Label(24));
		Click(Label(mode));
		Click(Data.teamName[team, 1]);
	}

	/// <summary>
	/// From the main menu's next-match button through the squad to the line-up (screen 8).
	/// </summary>
	public static void ToLineUp()
	{
		Assert.Equal(0, Host.menu.status);
		ClickAt(7);
		SkipTutorial();
		Click(Label(24));
		SkipTutorial();
	}

	/// <summary>
	/// From the main menu through squad, line-up and pre-match to the live ticker (screen 9).
	/// </summary>
	public static void KickOff()
	{
		ToLineUp();
		Click(Label(22));
		Click(Label(23));
	}

	/// <summary>
	/// Settings: the ticker speed from 0.5 s to 0 s, so a live match runs in a few hundred frames.
	/// </summary>
	public static void FastTicker()
	{
		Click(Label(6));
		ClickAt(6);
		ClickAt(6);
		Click(Label(0));
	}

	public static void RunUntil(Func<bool> done)
	{
		for (int i = 0; i < 20000 && !done(); i++)
		{
			Host.Run(1);
		}
		Assert.True(done());
	}

	public static void SkipTutorial()
	{
		if (Shows("OK") && Host.menu.tutStart)
		{
			Click("OK");
		}
	}

	/// <summary>
	/// Plays the next match of the coach's team, skips the ticker and leaves the newspaper.
	/// </summary>
	public static void PlayMatch()
	{
		KickOff();
		Click(Label(99));
		Click(Label(21));
	}
}
