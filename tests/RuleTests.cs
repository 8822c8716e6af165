/*
 * Rules the game's jobs rest on: match results and the group table, knockout deciders, cards,
 * the coach score, pairings, line-up ratings, squad questions, possession, and the high-score
 * exchange. Each test starts the game through Play.Start and works on the objects the game
 * joined (menu.team, menu.calc, menu.stat, the HighScore component); results are steered by
 * the Data tables, which Play.Start resets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

public class RuleTests
{
	// ---------- match results and the group table ----------

	[Theory]
	[InlineData("2:1", 3, 0, -1)]
	[InlineData("0:3", 0, 3, 1)]
	[InlineData("1:1", 1, 1, 0)]
	public void GroupMatchGivesPointsGoalsAndDirectEntry(string result, int points1, int points2, int direct)
	{
		Menu menu = Play.Start();
		Force(result);
		Statistik.StatInfo info = Match(menu, 0, 1, 0, 0);
		int[] goals = result.Split(':').Select(int.Parse).ToArray();
		Team.TeamInfo home = menu.team.listTeam[0], away = menu.team.listTeam[1];

		Assert.Equal(new[] { goals[0], goals[1] }, new[] { info.tor1, info.tor2 });
		Assert.Equal(new[] { points1, goals[0], goals[1] }, new[] { home.score, home.goals1, home.goals2 });
		Assert.Equal(new[] { points2, goals[1], goals[0] }, new[] { away.score, away.goals1, away.goals2 });
		Assert.Equal(direct, Data.directMatrix[0, 1]);
		Assert.Equal(-direct, Data.directMatrix[1, 0]);
	}

	[Fact]
	public void TableOrdersByPointsThenGoalsThenDifference()
	{
		Menu menu = Play.Start();
		List<Team.TeamInfo> t = menu.team.listTeam;
		SetTable(t[0], 4, 2, 9);  // more points beat more goals
		SetTable(t[1], 3, 8, 7);  // on equal points and no direct result, goals scored first ...
		SetTable(t[2], 3, 6, 0);
		SetTable(t[3], 3, 6, 2);  // ... then the difference
		menu.team.GroupSortTeams();

		Assert.Equal(new[] { 0, 1, 2, 3 }, menu.team.groupList[0].Select(x => x.id));
		Team.TeamListComparer compare = new Team.TeamListComparer();
		Assert.True(compare.Compare(t[0], t[1]) < 0 && compare.Compare(t[1], t[0]) > 0);
		Assert.True(compare.Compare(t[1], t[2]) < 0 && compare.Compare(t[2], t[1]) > 0);
		Assert.True(compare.Compare(t[2], t[3]) < 0 && compare.Compare(t[3], t[2]) > 0);
	}

	[Theory]
	[InlineData("2:1")]
	[InlineData("1:2")]
	public void DirectMatchWinnerRanksFirstOnEqualPoints(string result)
	{
		Menu menu = Play.Start();
		Force(result);
		Match(menu, 0, 1, 0, 0);
		List<Team.TeamInfo> t = menu.team.listTeam;
		Team.TeamInfo winner = result == "2:1" ? t[0] : t[1], loser = result == "2:1" ? t[1] : t[0];
		SetTable(loser, 4, 6, 2);  // level on points; the loser has the better goals
		SetTable(winner, 4, 3, 2);

		Team.TeamListComparer compare = new Team.TeamListComparer();
		Assert.True(compare.Compare(winner, loser) < 0, "winner of the direct match must sort first");
		Assert.True(compare.Compare(loser, winner) > 0, "loser of the direct match must sort after");
	}

	[Fact]
	public void KeeperTableOrdersBySavesThenRate()
	{
		Menu menu = Play.Start();
		List<Team.TeamInfo> t = menu.team.listTeam;
		SetKeeper(t[0].playerList[0], 10, 10);  // 50 %
		SetKeeper(t[1].playerList[0], 10, 5);   // 66 % (66.7 truncated)
		SetKeeper(t[2].playerList[0], 12, 30);  // 28 %, but most saves
		SetKeeper(t[3].playerList[0], 3, 4);    // 42 % (42.9 truncated)
		SetKeeper(t[4].playerList[11], 0, 0);   // no shots: 0, no division
		menu.team.AllKeepers();

		List<Team.PlayerInfo> sorted = menu.team.sortListPlayer;
		Assert.Equal(32, sorted.Count);
		Assert.All(sorted, p => Assert.Equal(0, p.pos));
		Assert.Equal(new[] { t[2].playerList[0], t[1].playerList[0], t[0].playerList[0], t[3].playerList[0] }, sorted.Take(4));
		Assert.Equal(new[] { 28, 66, 50, 42 }, sorted.Take(4).Select(p => p.holdPercent));
		Assert.Equal(0, t[4].playerList[11].holdPercent);
	}

	// ---------- knockout deciders ----------

	[Fact]
	public void KnockoutDrawIsDecidedOnPenalties()
	{
		Menu menu = Play.Start();
		Force("1:1", "0:0");
		for (int seed = 1; seed <= 40; seed++)
		{
			UnityEngine.Random.InitState(seed);
			Statistik.StatInfo info = Match(menu, 4, 5, 3, 1);
			Assert.Contains(info.progressVerl, e => e[5] == 0);
			int[] scored = { info.elfmeter.Count(e => e[2] == 4 && e[4] == 1), info.elfmeter.Count(e => e[2] == 5 && e[4] == 1) };
			Assert.Equal(new[] { 1 + scored[0], 1 + scored[1] }, new[] { info.tor1, info.tor2 });
			Assert.NotEqual(info.tor1, info.tor2);
		}
		Assert.Equal(new[] { 0, 0, 0 }, new[] { menu.team.listTeam[4].score, menu.team.listTeam[4].goals1, menu.team.listTeam[5].goals2 });
	}

	[Fact]
	public void ShootOutStopsOnTheKickThatDecidesIt()
	{
		Menu menu = Play.Start();
		Force("2:2", "0:0");
		List<string> faults = new List<string>();
		for (int seed = 1; seed <= 40; seed++)
		{
			UnityEngine.Random.InitState(seed);
			Statistik.StatInfo info = Match(menu, 8, 9, 3, 1);
			int[] goals = new int[2], taken = new int[2];
			bool scored = false;
			foreach (int[] kick in info.elfmeter)
			{
				int side = kick[2] == 8 ? 0 : 1;
				Assert.Equal(taken[0] > taken[1] ? 1 : 0, side);  // home kicks first, then turns alternate
				Assert.Equal(taken[side] + 1, kick[0]);          // [0] is the round
				// In the first five rounds the game checks after each scored kick, in sudden death after each round.
				if (Decided(goals, taken) && (scored || taken[1] >= 5))
				{
					faults.Add("seed " + seed + ": kick " + kick[0] + " of team " + side + " taken at " + Score(goals, taken));
					break;
				}
				taken[side]++;
				scored = kick[4] == 1;
				goals[side] += scored ? 1 : 0;
			}
			if (!Decided(goals, taken))
			{
				faults.Add("seed " + seed + ": stopped undecided at " + Score(goals, taken));
			}
		}
		Assert.True(faults.Count == 0, string.Join("\n", faults));
	}

	// ---------- cards ----------

	[Fact]
	public void SecondYellowInAMatchSendsThePlayerOff()
	{
		Menu menu = Play.Start(seed: 3);
		for (int row = 0; row < Data.action.GetLength(0); row++)
		{
			Data.action[row, 4] = 1;  // every scene can bring a card
		}
		Force("3:3", "1:1");
		Team.TeamInfo home = menu.team.listTeam[0], away = menu.team.listTeam[1];
		int[] lineUp = { 0, 1, 2, 3, 4, 12, 13, 14, 15, 16, 17 };  // six starters from the bench
		for (int k = 0; k < 11; k++)
		{
			home.playerActive[home.form, k] = lineUp[k];
		}
		foreach (Team.PlayerInfo p in home.playerList.Concat(away.playerList))
		{
			p.yellowMatch = 1;  // left over from an earlier match
		}

		Statistik.StatInfo info = Match(menu, 0, 1, 3, 1);
		Dictionary<int, int>[] cards = { new Dictionary<int, int>(), new Dictionary<int, int>() };
		List<int>[] sentOff = { new List<int>(), new List<int>() };
		foreach (int[] e in info.progress.Concat(info.progressVerl).Concat(info.elfmeter))
		{
			int side = e[2] == 0 ? 0 : 1;
			Assert.DoesNotContain(e[1], sentOff[side]);
			if (e[5] != 0)
			{
				int count = cards[side].GetValueOrDefault(e[1]) + 1;
				cards[side][e[1]] = count;
				Assert.Equal(count == 2 ? 2 : 1, e[5]);
				if (count == 2)
				{
					sentOff[side].Add(e[1]);
				}
			}
		}

		Assert.Contains(sentOff[0], s => lineUp.Skip(5).Contains(s));
		Team.TeamInfo[] teams = { home, away };
		for (int side = 0; side < 2; side++)
		{
			Assert.Equal(11 - sentOff[side].Count, teams[side].matchPlayer.Count);
			foreach (int player in sentOff[side])
			{
				Assert.Equal(1, teams[side].playerList[player].redSum);
				Assert.DoesNotContain(player, teams[side].matchPlayer);
			}
			Assert.Equal(info.cards[2 + side], sentOff[side].Count);
		}
	}

	// ---------- coach score ----------

	[Fact]
	public void CoachScoreWeighsTheTournamentAndIsSavedOnlyForRealModes()
	{
		Menu menu = Play.Start();
		for (int i = 1; i <= 18; i++)
		{
			Data.curCoachData[i] = i;  // distinct counts, so every weight shows in the sum
		}
		Data.coachData[0] = 2;
		Data.coachData[20] = 100;
		menu.powerEcht = true;
		menu.emModus = 0;
		menu.calc.CalcScore();

		// 1*90+2*80+3*70+4*60+5*50+6*40+7*30+8*20+9*10 + 10*5+11*2+12 + 13*5+14*2+15 + 16*5+17*2+18 = 1974
		Assert.Equal(3987, Data.curCoachData[19]);  // 1974 / 495 * 1000
		Assert.Equal(3987, Data.battleScore);
		Assert.Equal(3, Data.coachData[0]);
		Assert.Equal(1395, Data.coachData[20]);  // (100 * 2 + 3987) / 3, the average over three tournaments
		Assert.Equal(Data.coachData[20], Data.punkte);
		string saved = "3|" + string.Join("|", Enumerable.Repeat("0", 19)) + "|1395";
		Assert.Equal(saved, PlayerPrefs.GetString("CoachData"));

		menu.emModus = 2;
		menu.calc.CalcScore();
		menu.emModus = 0;
		menu.powerEcht = false;
		menu.calc.CalcScore();
		Assert.Equal(new[] { 3, 1395, 1395, 3987 }, new[] { Data.coachData[0], Data.coachData[20], Data.punkte, Data.curCoachData[19] });
		Assert.Equal(saved, PlayerPrefs.GetString("CoachData"));
	}

	// ---------- pairings ----------

	[Fact]
	public void OpponentsComeFromTheDaysFixtures()
	{
		Menu menu = Play.Start();
		Team team = menu.team;
		// group days: rows g*6 + spt*2 and the next one; slot g*2 + row
		Assert.Equal(new[] { 0, 1, 0 }, team.GetOpponents(1, 0));
		Assert.Equal(new[] { 2, 3, 1 }, team.GetOpponents(2, 0));
		Assert.Equal(new[] { 7, 4, 2 }, team.GetOpponents(4, 2));
		Assert.Equal(new[] { 5, 6, 3 }, team.GetOpponents(6, 2));
		Assert.Equal(new[] { 15, 12, 6 }, team.GetOpponents(12, 2));

		Data.final = new[] { 3, 9, 12, 5, 3, 7, 9, 14, 0, 3, 5, 7, 12, 9, 10, 14 };
		Assert.Equal(new[] { 5, 7, 1 }, team.GetOpponents(7, 3));
		Assert.Equal(new[] { 10, 14, 3 }, team.GetOpponents(10, 3));
		Assert.Equal(new[] { 9, 14, 1 }, team.GetOpponents(14, 4));
		Assert.Equal(new[] { 3, 9, 0 }, team.GetOpponents(9, 5));
		Assert.Equal(new[] { 12, 5, 1 }, team.GetOpponents(5, 5));
		Assert.Equal(new[] { -1, -1, -1 }, team.GetOpponents(10, 4));
		Assert.Equal(new[] { -1, -1, -1 }, team.GetOpponents(7, 5));
	}

	// ---------- line-up ratings ----------

	[Fact]
	public void ReserveIsEveryoneOutsideTheLineUp()
	{
		Menu menu = Play.Start();
		Team team = menu.team;
		Assert.Equal(new[] { 11, 12, 13, 14, 15, 16, 17 }, team.CreateReserve(0, 0));

		// the squad screen's two-tap swaps in formation 2: starter slot 9 (player 9) with reserve
		// slot 5 (player 15), then reserve slot 1 (keeper 11) with starter slot 0 (keeper 0)
		menu.curForm = 2;
		Call(menu, "SetPosNomi", 9, 1);
		Call(menu, "SetPosNomi", 5, 2);
		Call(menu, "SetPosNomi", 1, 2);
		Call(menu, "SetPosNomi", 0, 1);
		Assert.Equal(new[] { 11, 15 }, new[] { team.listTeam[0].playerActive[2, 0], team.listTeam[0].playerActive[2, 9] });
		Assert.Equal(new[] { 0, 9, 12, 13, 14, 16, 17 }, team.CreateReserve(0, 2));
		Assert.Equal(team.CreateReserve(0, 2), Enumerable.Range(0, 7).Select(i => menu.reserve[2, i]).OrderBy(x => x));
		Assert.Equal(new[] { 11, 12, 13, 14, 15, 16, 17 }, team.CreateReserve(0, 0));  // other rows untouched
	}

	[Fact]
	public void OptiNomiCountsMatchingSlotsLessStrongerFreeReserves()
	{
		Menu menu = Play.Start();
		Team team = menu.team;
		// Germany's first eleven play GK, 4 DF, 5 MF, 1 FW: formation 3 (4-5-1) fits every slot,
		// formation 0 (4-4-2) wants a forward in slot 9; all powers are 10.
		Assert.Equal(11, team.GetOptiNomi(0, 3, team.CreateReserve(0, 3)));
		Assert.Equal(10, team.GetOptiNomi(0, 0, team.CreateReserve(0, 0)));

		team.listTeam[0].playerList[12].power = 11;  // a stronger defender on the bench ...
		Assert.Equal(7, team.GetOptiNomi(0, 3, team.CreateReserve(0, 3)));  // ... counts against all four
		team.listTeam[0].playerList[12].yellow = 1;  // ... unless he carries a card
		Assert.Equal(11, team.GetOptiNomi(0, 3, team.CreateReserve(0, 3)));
	}

	[Fact]
	public void NomiOkRatesFormationAgainstOpponentsFormation()
	{
		Menu menu = Play.Start();
		int[][] expected =
		{
			new[] { 75, 75, 100, 50, 100, 50 },   // as1 0
			new[] { 75, 75, 100, 50, 100, 50 },   // as1 1
			new[] { 50, 50, 75, 100, 75, 100 },   // as1 2
			new[] { 100, 100, 50, 75, 50, 75 },   // as1 3
			new[] { 50, 50, 75, 100, 75, 100 },   // as1 4
			new[] { 100, 100, 50, 75, 50, 75 },   // as1 5
		};
		for (int as1 = 0; as1 < 6; as1++)
		{
			Assert.Equal(expected[as1], Enumerable.Range(0, 6).Select(as2 => menu.team.GetNomiOk(as1, as2)));
		}
		Assert.Equal(0, menu.team.GetNomiOk(6, 0));
		Assert.Equal(0, menu.team.GetNomiOk(-1, 3));
	}

	// Opponent Sweden plays formation 0: GetNomiOk(form, 0) gives 75 for form 0, 50 for 2, 100 for 3;
	// GetOptiNomi gives 10, 9 and 11 for those forms.
	[Theory]
	[InlineData(3, 0, true, 0, 6, 6, 6, 5, 5)]
	[InlineData(3, 1, true, 0, 6, 6, 4, 4, 4)]
	[InlineData(0, 0, true, 0, 4, 4, 6, 3, 3)]
	[InlineData(0, 1, true, 0, 4, 4, 4, 2, 2)]
	[InlineData(2, 0, true, 0, 2, 2, 6, 1, 1)]
	[InlineData(2, 1, true, 0, 2, 2, 4, 0, 0)]
	[InlineData(2, 2, true, 0, 2, 2, 2, 0, 0)]
	[InlineData(3, 1, true, 2, 6, 6, 4, 4, 4)]
	[InlineData(2, 2, false, 0, 2, 2, 2, 5, 5)]
	public void StarsRateTheLineUpAndSetPower(int form, int open, bool powerEcht, int emModus, int s0, int s1, int s2, int s3, int power)
	{
		Menu menu = Play.Start();
		menu.curTeam = 0;
		menu.curMatch = new[] { 0, 1, 0 };
		menu.curForm = form;
		menu.powerEcht = powerEcht;
		menu.emModus = emModus;
		List<Team.PlayerInfo> squad = menu.team.listTeam[0].playerList;
		squad[5].fit = open > 0 ? 1 : 0;
		squad[14].moral = open > 1 ? 1 : 0;

		menu.CalcStars();

		Assert.Equal(new[] { s0, s1, s2, s3 }, (int[])typeof(Menu).GetField("stern", Flags).GetValue(menu));
		Assert.Equal(power, menu.team.listTeam[0].power);
		Assert.Equal(form, menu.team.listTeam[0].form);
		int[] counters = new int[9];
		if (powerEcht && emModus != 2)
		{
			counters[(6 - s0) / 2] = counters[3 + (6 - s1) / 2] = counters[6 + (6 - s2) / 2] = 1;
		}
		Assert.Equal(counters, Data.coachData.Skip(10).Take(9));
		Assert.Equal(counters, Data.curCoachData.Skip(10).Take(9));
	}

	// ---------- squad questions ----------

	[Theory]
	[InlineData(1)]
	[InlineData(2)]
	public void ReplySettlesTheQuestionOnlyIfItFits(int display)
	{
		Menu menu = Play.Start();
		Play.ToMainMenu();
		string[,] questions = display == 1 ? Data.frageFit : Data.frageMoral;
		string[,] replies = display == 1 ? Data.antwortFit : Data.antwortMoral;
		List<Team.PlayerInfo> squad = menu.team.listTeam[menu.curTeam].playerList;
		int index = squad.FindIndex(p => p.display == display);  // asked when the team was chosen
		Team.PlayerInfo player = squad[index];

		for (int q = 0; q < questions.GetLength(0); q++)
		{
			int settled = 0;
			for (int reply = 0; reply < replies.GetLength(0); reply++)
			{
				player.answer[3] = q;
				player.display = display;
				SetOpen(player, display, 1);
				Call(menu, "SetPosPlayer", index);
				Assert.Equal(display, typeof(Menu).GetField("trainingMode", Flags).GetValue(menu));
				Call(menu, "SetPlayerAction", reply);

				bool fits = replies[reply, 2].Split(',').Contains("" + q);
				Assert.Equal(fits ? 0 : 1, display == 1 ? player.fit : player.moral);
				Assert.Equal(0, player.display);
				settled += fits ? 1 : 0;
			}
			Assert.NotEqual(0, settled);  // every question can be settled
		}
	}

	// ---------- match summary ----------

	[Fact]
	public void PossessionFollowsPlayEventsNotPenalties()
	{
		Menu menu = Play.Start(seed: 2);
		Force("1:1", "1:1");
		Statistik.StatInfo info = Match(menu, 2, 3, 3, 1);
		menu.sptPara = 4;
		menu.curMatch = new[] { 2, 3, 0 };
		Call(menu, "CreateMatchData");

		List<int[]> play = info.progress.Concat(info.progressVerl).ToList();
		int home = play.Count(e => e[2] == 2);
		int withPenalties = home + info.elfmeter.Count(e => e[2] == 2);
		// guard: counting the penalty kicks too would give another share in this match
		Assert.NotEqual((int)(100f / play.Count * home), (int)(100f / (play.Count + info.elfmeter.Count) * withPenalties));
		Assert.Equal((int)(100f / play.Count * home), menu.gameShare[0]);
		Assert.Equal(100, menu.gameShare[0] + menu.gameShare[1]);
		Assert.Equal(new[] { info.tor1, info.tor2 }, new[] { menu.goal1, menu.goal2 });
	}

	// ---------- high score ----------

	[Fact]
	public void ScoreReplyFillsTheTablesAndRank()
	{
		Menu menu = Play.Start();
		HighScore hs = Host.menu.GetComponent<HighScore>();
		Data.aScore[2, 0] = Data.aScore[2, 1] = Data.aScore[2, 2] = "old";
		Data.aScore[22, 0] = "old";
		hs.Request("500|11111|Ann#400|22222|Bob#123|45#300|33333|Cy~7~900|11111|Ann|3#800|22222|Bob|1#1|2", 2);

		Assert.Equal(1, hs.inetState);
		Assert.Equal("7", hs.rank);
		Assert.Equal(new[] { "500", "11111", "Ann" }, Row(0, 3));
		Assert.Equal(new[] { "400", "22222", "Bob" }, Row(1, 3));
		Assert.Equal(new[] { "old", "old", "old" }, Row(2, 3));
		Assert.Equal(new[] { "300", "33333", "Cy" }, Row(3, 3));
		Assert.Equal(new[] { "900", "11111", "Ann", "3" }, Row(20, 4));
		Assert.Equal(new[] { "800", "22222", "Bob", "1" }, Row(21, 4));
		Assert.Equal("old", Data.aScore[22, 0]);
	}

	[Theory]
	[InlineData(0, "Datenbankfehler")]
	[InlineData(1, "database error")]
	public void ErrorReplyShowsTextInTheLanguage(int language, string text)
	{
		Menu menu = Play.Start();
		HighScore hs = Host.menu.GetComponent<HighScore>();
		hs.language = language;
		hs.Request("errordatabase*Datenbankfehler*database error", 2);
		Assert.Equal(2, hs.inetState);
		Assert.Equal(text, hs.errorTxt);
	}

	[Fact]
	public void UserIdComesFromTheServerOncePerDevice()
	{
		WithServer(() =>
		{
			string first = NewUser();  // entering the coach name asks for the ID
			HighScore hs = Host.menu.GetComponent<HighScore>();
			Assert.Matches("^[1-9][0-9]{4}$", first);
			Assert.Equal(first, PlayerPrefs.GetString("userID"));
			Assert.Equal(1, hs.userIDState);

			Data.userID = string.Empty;  // same device asks again
			PlayerPrefs.SetString("userID", string.Empty);
			hs.GetUserID();
			Host.Run(3);
			Assert.Equal(first, Data.userID);

			string second = NewUser();  // another data folder is another device
			Assert.Matches("^[1-9][0-9]{4}$", second);
			Assert.NotEqual(first, second);
		});
	}

	[Fact]
	public void ServerKeepsLatestScoreAndBestBattleAndRanks()
	{
		WithServer(() =>
		{
			string ann = NewUser();
			foreach (int[] submit in new[] { new[] { 100, 50 }, new[] { 80, 70 }, new[] { 90, 60 } })
			{
				SubmitScore("B1", submit[0], submit[1]);
			}
			string bob = NewUser();
			SubmitScore("B1", 200, 40);

			HighScore hs = Host.menu.GetComponent<HighScore>();
			Data.battleID = "B1";
			PlayerPrefs.SetString("PriList", ann);
			hs.GetScore();
			Host.Run(3);
			Assert.Equal(1, hs.inetState);
			Assert.Equal("1", hs.rank);
			Assert.Equal(new[] { "200", bob, "" }, Row(0, 3));
			Assert.Equal(new[] { "90", ann, "" }, Row(1, 3));
			Assert.All(Enumerable.Range(2, 8), i => Assert.Equal(new[] { "", "", "" }, Row(i, 3)));
			Assert.Equal(new[] { "90", ann, "" }, Row(10, 3));  // private list after exactly ten rows
			Assert.Null(Data.aScore[11, 0]);
			Assert.Equal(new[] { "70", ann, "", "3" }, Row(20, 4));
			Assert.Equal(new[] { "40", bob, "", "1" }, Row(21, 4));

			Data.userID = "00000";
			hs.language = 1;
			hs.GetScore();
			Host.Run(3);
			Assert.Equal(2, hs.inetState);
			Assert.Equal("Unknown user ID", hs.errorTxt);
		});
	}

	// ---------- helpers ----------

	private const BindingFlags Flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

	private static object Call(Menu menu, string method, params object[] args)
	{
		return typeof(Menu).GetMethod(method, Flags).Invoke(menu, args);
	}

	/// <summary>Every power pairing gives this result in regular time and in extra time.</summary>
	private static void Force(string regular, string extra = "0:0")
	{
		Data.erg = Enumerable.Range(0, 11).Select(_ => new[] { regular }).ToArray();
		Data.ergVerl = Enumerable.Range(0, 11).Select(_ => new[] { extra }).ToArray();
	}

	/// <summary>Plays one match on day spt as its day's only record and returns that record.</summary>
	private static Statistik.StatInfo Match(Menu menu, int team1, int team2, int spt, int final)
	{
		menu.spt = spt;
		menu.stat.listStatInfo[spt].Clear();
		menu.calc.SpielZufallAuswertung(team1, team2, final);
		return menu.stat.listStatInfo[spt].Single();
	}

	private static void SetTable(Team.TeamInfo team, int score, int goals1, int goals2)
	{
		team.score = score;
		team.goals1 = goals1;
		team.goals2 = goals2;
	}

	private static void SetKeeper(Team.PlayerInfo keeper, int hold, int notHold)
	{
		keeper.holdSum = hold;
		keeper.notHoldSum = notHold;
	}

	private static void SetOpen(Team.PlayerInfo player, int display, int value)
	{
		if (display == 1)
		{
			player.fit = value;
		}
		else
		{
			player.moral = value;
		}
	}

	/// <summary>Standard shoot-out: five kicks each, decided once one side can no longer be caught;
	/// then sudden death, decided when a round ends level on kicks and uneven on goals.</summary>
	private static bool Decided(int[] goals, int[] taken)
	{
		if (taken[0] <= 5 && taken[1] <= 5)
		{
			return goals[0] + 5 - taken[0] < goals[1] || goals[1] + 5 - taken[1] < goals[0];
		}
		return taken[0] == taken[1] && goals[0] != goals[1];
	}

	private static string Score(int[] goals, int[] taken)
	{
		return goals[0] + "/" + taken[0] + " : " + goals[1] + "/" + taken[1];
	}

	private static string[] Row(int row, int fields)
	{
		return Enumerable.Range(0, fields).Select(f => Data.aScore[row, f]).ToArray();
	}

	/// <summary>Runs body with the high-score server stand-in on a free local port.</summary>
	private static void WithServer(Action body)
	{
		HighScoreServer.Server server = Play.StartServer();
		try
		{
			body();
		}
		finally
		{
			Play.StopServer(server);
		}
	}

	/// <summary>A fresh device: starts the game in a new data folder and enters the coach name,
	/// which fetches the user ID.</summary>
	private static string NewUser()
	{
		Play.Start();
		Play.ToMainMenu();
		return Data.userID;
	}

	private static void SubmitScore(string battle, int score, int battleScore)
	{
		Data.battleIDPara = battle;
		Data.battleScore = battleScore;
		Host.menu.GetComponent<HighScore>().SetScore(score);
		Host.Run(3);
	}
}
