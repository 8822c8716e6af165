/*
 * One test for each mended fault; each fails without its mend.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Tests play through the Play helpers from a fresh start, but several skip the screens and advance
/// whole matchdays by calling menu.calc.SpieltagBerechnung directly.
/// </summary>
public class RegressionTests
{
	/// <summary>
	/// Reaches the main menu in mode 55 with team 0, then computes one matchday per loop pass; the
	/// tests below read days 3 to 5 of listStatInfo as the knockout days.
	/// </summary>
	private static Menu TournamentPlayed(int days = 6)
	{
		Menu menu = Play.Start();
		Play.ToMainMenu();
		for (int day = 0; day < days; day++)
		{
			menu.calc.SpieltagBerechnung();
		}
		return menu;
	}

	// 0: no scene can bring a card, so no player is suspended; 1: every scene can.
	private static void SceneCards(int flag)
	{
		for (int row = 0; row < 52; row++)
		{
			Data.action[row, 4] = flag;
		}
	}

	[Fact]
	public void KnockoutMatchesArePlayedAtTheirOwnFixturesStadium()
	{
		Menu menu = TournamentPlayed();
		// First finalTermin row of each knockout day: day 3 starts at row 4, day 4 at row 2, day 5
		// at row 0, so match 1 of day 3 reads row 5.
		int[] firstRow = { 4, 2, 0 };
		for (int day = 3; day < 6; day++)
		{
			for (int i = 0; i < menu.stat.listStatInfo[day].Count; i++)
			{
				// The third '|'-separated field of the fixture row is the stadium number the match
				// record must carry.
				Assert.Equal(int.Parse(Data.finalTermin[firstRow[day - 3] + i, 0].Split('|')[2]), menu.stat.listStatInfo[day][i].stadion);
			}
		}
	}

	[Fact]
	public void TheTrophyShowsAfterTheFinalAndNotAfterTheThirdPlaceMatch()
	{
		Menu menu = TournamentPlayed();
		Play.FastTicker();
		Play.Click(Play.Label(1));
		// Ticker buttons follow the finalTermin row order, so button 0 is row 0, the final.
		Play.ClickAt(Play.TickerButtons()[0]);
		Play.RunUntil(() => menu.hz == 6);
		// One more frame after menu.hz reaches 6, so the widgets show that state before they are
		// inspected.
		Host.Run(1);
		Assert.Contains(Engine.widgets, w => w.background == "imgWin[0]");
		Assert.True(Play.Shows(Data.teamName[menu.emMaster, 1] + " " + Play.Label(38)));

		Play.Click(Play.Label(24));
		Play.Click(Play.Label(21));
		Play.Click(Play.Label(1));
		Play.ClickAt(Play.TickerButtons()[1]);
		Play.RunUntil(() => menu.hz == 6);
		Host.Run(1);
		Assert.Equal(1, menu.curMatch[2]);
		Assert.DoesNotContain(Engine.widgets, w => w.background == "imgWin[0]");
	}

	[Fact]
	public void TheLineUpHeadingNamesTheRoundAboutToBePlayed()
	{
		Menu menu = Play.Start();
		Play.ToMainMenu();
		// The Data.final slots of a team that plays on days 3, 4 and 5, paired with the round
		// labels in the same order.
		int[] slot = { 8, 4, 2 };
		string[] round = { Play.Label(17), Play.Label(16), Play.Label(126) };
		for (int day = 0; day < 6; day++)
		{
			if (day >= 3)
			{
				menu.curTeam = Data.final[slot[day - 3]];
				Play.ToLineUp();
				Assert.Equal(Play.Label(20) + " - " + round[day - 3], Engine.widgets[0].text);
				// Leaves the line-up, so the next ToLineUp starts from the main menu, as its
				// status check demands.
				Play.Click(Play.Label(21));
			}
			menu.calc.SpieltagBerechnung();
		}
	}

	[Fact]
	public void TheSharedCoachDataUsesTheScreensLabels()
	{
		Play.Start();
		// Distinct values 1 to 21, so each printed line shows which stored field it came from; the
		// restart with keepData reads them back.
		PlayerPrefs.SetString("CoachData", "1|2|3|4|5|6|7|8|9|10|11|12|13|14|15|16|17|18|19|20|21");
		Play.Start(keepData: true);
		Play.ToMainMenu();
		Play.Click(Play.Label(5));
		Play.Click(Play.Label(51));
		Play.Click(Play.Label(93));
		string shared = Play.output.ToString();
		// Each entry is a label index and its expected text: "127: 3" must appear as a whole line
		// made of Label(127), then ": 3".
		foreach (string line in new[] { "127: 3", "128: 4", "16: 5", "17: 6", "84: 11 | 12 | 13", "85: 14 | 15 | 16", "86: 17 | 18 | 19" })
		{
			int colon = line.IndexOf(':');
			Assert.Contains("\n" + Play.Label(int.Parse(line.Substring(0, colon))) + line.Substring(colon) + "\n", shared);
		}
	}

	[Fact]
	public void TheNinthSingleMatchGetsItsNewspaper()
	{
		Menu menu = Play.Start();
		Play.ToMainMenu(112, 3);
		Play.Click(Data.teamName[5, 1]);
		// With no cards, no suspension blocks a line-up during the nine matches.
		SceneCards(0);
		for (int match = 0; match < 9; match++)
		{
			Play.KickOff();
			Play.Click(Play.Label(99));
			// Screen 6 is the newspaper, which must appear for every match, the ninth included.
			Assert.Equal(6, menu.status);
			Play.Click(Play.Label(21));
		}
		Assert.Equal(9, menu.stat.listStatInfo[0].Count);
		Play.Click(Play.Label(5));
		Play.Click(Play.Label(112));
		Assert.Equal(9, Play.TickerButtons().Count);
	}

	[Fact]
	public void AReserveMovedIntoTheLineUpStartsTheMatchWithoutLastMatchsYellow()
	{
		Menu menu = Play.Start();
		Play.ToMainMenu();
		SceneCards(0);
		Team.TeamInfo team = menu.team.listTeam[0];
		int reserve = menu.reserve[team.form, 0];
		team.playerList[reserve].yellowMatch = 1;
		Play.ToLineUp();
		// Taps the starter in slot 5 and then the reserve, found by shirt number, which swaps the
		// two.
		Play.ClickAt(Engine.widgets.FindIndex(w => w.kind == "Button" && w.text == team.playerList[team.playerActive[menu.curForm, 5]].nr.ToString()));
		Play.ClickAt(Engine.widgets.FindIndex(w => w.kind == "Button" && w.text == team.playerList[reserve].nr.ToString()));
		Assert.Equal(reserve, team.playerActive[menu.curForm, 5]);
		Play.Click(Play.Label(22));
		Play.Click(Play.Label(23));
		Assert.Equal(0, team.playerList[reserve].yellowMatch);
	}

	[Fact]
	public void AShirtNumberTypoIsNotSavedAndTheGameStartsAgain()
	{
		Menu menu = Play.Start(pro: true);
		Play.ToMainMenu();
		Play.Click(Play.Label(6));
		Play.Click(Play.Label(59));
		Assert.Equal(310, menu.status);
		int number = Data.playerData[0, 1];
		int[] fields = Enumerable.Range(0, Engine.widgets.Count).Where(i => Engine.widgets[i].kind == "TextField").ToArray();
		// "1x" goes into the shirt-number field and is not a number; the name goes into the next
		// field.
		Assert.True(Host.Do("type " + fields[1] + " 1x"));
		Assert.True(Host.Do("type " + fields[2] + " Z. Neuer"));
		Play.Click(Play.Label(0));
		Assert.StartsWith(Data.playerName[0] + "|" + number + "#Z. Neuer|", PlayerPrefs.GetString("PlayerName"));

		Play.Start(pro: true, keepData: true);
		Assert.Equal(number, Data.playerData[0, 1]);
		Assert.Equal("Z. Neuer", Data.playerName[1]);
		Assert.Equal(number.ToString(), Data.playerNameList[0, 1]);
	}

	[Fact]
	public void ANewGameStartsWithAnEmptyDirectMatchTable()
	{
		Menu menu = Play.Start();
		Play.ToMainMenu();
		menu.calc.SpieltagBerechnung();
		// After one matchday the table holds results, so the later all-zero check proves the new
		// game emptied it.
		Assert.Contains(Data.directMatrix.Cast<int>(), d => d != 0);
		Play.Click(Play.Label(6));
		Play.Click(Play.Label(44));
		Play.Click(Play.Label(46));
		Assert.All(Data.directMatrix.Cast<int>(), d => Assert.Equal(0, d));
	}

	[Fact]
	public void ASentOffPlayerWithAnEarlierYellowIsSuspended()
	{
		Menu menu = TournamentPlayed(days: 0);
		SceneCards(1);
		List<Team.PlayerInfo> players = menu.team.listTeam.SelectMany(t => t.playerList).ToList();
		// Every player carries a yellow in advance, so each one sent off must end with two.
		players.ForEach(p => p.yellow = 1);
		menu.calc.SpieltagBerechnung();
		Assert.Contains(players, p => p.redSum == 1);
		Assert.All(players.Where(p => p.redSum == 1), p => Assert.Equal(2, p.yellow));
	}

	[Fact]
	public void AFunTournamentCountsNoGroupPlace()
	{
		Menu menu = Play.Start();
		Play.ToMainMenu(56);
		for (int day = 0; day < 3; day++)
		{
			menu.calc.SpieltagBerechnung();
		}
		Assert.Equal(new int[4], Data.coachData.Skip(6).Take(4));
		Assert.Equal(new int[4], Data.curCoachData.Skip(6).Take(4));
	}

	[Fact]
	public void InfoShowsTheSavedCareerPointsAfterARestart()
	{
		Play.Start();
		PlayerPrefs.SetString("CoachData", "1|" + string.Join("|", Enumerable.Repeat("0", 19)) + "|68");
		Play.Start(keepData: true);
		Play.ToMainMenu();
		Play.Click(Play.Label(8));
		Assert.Contains(Engine.widgets, w => w.text == "68");
	}

	[Fact]
	public void TheNewspaperOfAnotherMatchOnMatchdayThreeSpeaksOfItsHomeSide()
	{
		Menu menu = TournamentPlayed(days: 3);
		Func<int, bool> through = t => Data.final.Skip(8).Take(8).Contains(t);
		// Of the listed group rows, takes the first with a non-zero second column whose home
		// team's qualifying status differs from team 0's.
		int row = new[] { 4, 5, 10, 11, 16, 17, 22, 23 }.First(r => Data.groupData[r, 1] != 0 && through(Data.groupData[r, 0]) != through(0));
		Play.Click(Play.Label(2));
		Play.ClickAt(Play.TickerButtons()[row]);
		Play.Click(Play.Label(99));
		Assert.Equal(6, menu.status);
		Assert.Contains(Data.paperCoach2[0, through(Data.groupData[row, 0]) ? 0 : 1, 1], Engine.widgets[4].text);
	}

	[Fact]
	public void ExtraTimeCardLinesReadLikeTheOthers()
	{
		Menu menu = TournamentPlayed(days: 3);
		SceneCards(1);
		// All regular times end 1:1, so every day-3 knockout match reaches extra time, where cards
		// can fall.
		Data.erg = Enumerable.Range(0, 11).Select(_ => new[] { "1:1" }).ToArray();
		menu.calc.SpieltagBerechnung();
		int match = menu.stat.listStatInfo[3].FindIndex(m => m.progressVerl.Any(e => e[5] != 0));
		// Fields of an extra-time event: [0] minute, [1] player, [2] team.
		int[] card = menu.stat.listStatInfo[3][match].progressVerl.First(e => e[5] != 0);
		Play.Click(Play.Label(1));
		// Day 3 covers finalTermin rows 4 to 7, so its buttons begin at index 4.
		Play.ClickAt(Play.TickerButtons()[4 + match]);
		Assert.Contains(menu.tickerVerl, t => t.info.StartsWith(card[0] + ". Min. " + menu.team.listTeam[card[2]].playerList[card[1]].name + " ("));
	}
}
