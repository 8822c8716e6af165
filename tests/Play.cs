/*
 * Test setup: each test starts the game as the host does (Host.BuildScene and the engine
 * stand-in's player loop), from its own persistent-data folder, with fresh Data and a seeded
 * Random, in English unless a test asks otherwise; then it presses buttons by their text.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public static class Play
{
	public static string dataPath;

	public static Menu Start(bool pro = false, int seed = 1, string lang = "en_US.UTF-8", bool keepData = false)
	{
		if (!keepData)
		{
			dataPath = Path.Combine(Path.GetTempPath(), "tournament-test-" + Guid.NewGuid().ToString("N"));
		}
		Environment.SetEnvironmentVariable("PERSISTENT_DATA_PATH", dataPath);
		Environment.SetEnvironmentVariable("LANG", lang);
		typeof(Data).TypeInitializer.Invoke(null, null);
		UnityEngine.Random.InitState(seed);
		Menu menu = Host.BuildScene(pro);
		Host.Run(2);
		return menu;
	}

	public static string Label(int index)
	{
		return Data.btnLabel[index, 1];
	}

	public static void Click(string text)
	{
		Assert.True(Host.Do("click " + text), "no button " + text + " on screen " + Host.menu.status);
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
	/// From the main menu through squad, line-up and pre-match to the live ticker (screen 9).
	/// </summary>
	public static void KickOff()
	{
		Click(Engine.widgets.First(w => w.kind == "Button" && w.text.EndsWith(Label(7)) || w.text == Label(17) || w.text == Label(16) || w.text == Label(15) || w.text == Label(126) || w.text == Label(112)).text);
		SkipTutorial();
		Click(Label(24));
		SkipTutorial();
		Click(Label(22));
		Click(Label(23));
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
