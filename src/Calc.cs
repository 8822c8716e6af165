/*
 * Simulates tournament matches at random and moves a tournament through its rounds.
 * SpieltagBerechnung picks the pairings for the current step from menu.spt and calls
 * SpielZufallAuswertung for each one. It then reads the winners back from the Statistik results to
 * fill Data.final and Data.olymp. Each match draws a score through Ergebnis and turns its goals
 * and random events into timed rows in progress, progressVerl and elfmeter, with PlayerGoal and
 * GetPlayer supplying minutes and players. It updates team and player counters in Team and hands
 * everything to Statistik.SetStat, and after the last round CalcScore turns the user's placements
 * into a score saved with PlayerPrefs.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Calc
{
    /// <summary>
    /// Shared objects given to the constructor: team holds the team and player lists the match
    /// methods read and write, menu supplies the user's team, round counter and mode, and stat
    /// receives each finished match.
    /// </summary>
    private Team team;
    private Menu menu;
    private Statistik stat;

    public class ProgressItem
    {
        public int time;
        public int player;
        public int type;
        public int typeID;
    }

    /// <summary>
    /// Length of regular time at index 0 and of extra time at index 1, drawn anew in each
    /// SpielZufallAuswertung; event minutes are drawn below these values, so PlayerGoal needs them
    /// set first.
    /// </summary>
    public int[] matchTime;

    /// <summary>
    /// Regular-time event rows laid out as [minute, player id, team, zone, action, card]; the
    /// player id stays 0 until SpielZufallAuswertung fills it in after sorting. Action 1 is a goal,
    /// 2 and 3 come from the random event loop; card is 0, 1 for a yellow, and 2 once that yellow
    /// became the second in the match.
    /// </summary>
    public List<int[]> progress = new List<int[]>();
    /// <summary>
    /// Same layout as progress, for extra-time events with minutes from 91 up to matchTime[1] - 1.
    /// </summary>
    public List<int[]> progressVerl = new List<int[]>();
    /// <summary>
    /// Shootout kicks as [round, player id, team, value from 40 to 51, result, 0], where result 1
    /// is a scored kick and 2 or 3 one that was not.
    /// </summary>
    public List<int[]> elfmeter = new List<int[]>();

    public Calc(Team pTeam, Menu pMenu, Statistik pStat)
    {
        team = pTeam;
        menu = pMenu;
        stat = pStat;
    }

    /// <summary>
    /// Orders event rows by minute ascending and, within one minute, by the card column descending,
    /// so a card row sorts before the action row created with it. Example: x = {12,..,0} against y
    /// = {12,..,1} returns 1, putting the card row y first.
    /// </summary>
    public class ProgressComparer : IComparer<int[]>
    {
        public int Compare(int[] x, int[] y)
        {
            if (x[0] > y[0])
            {
                return 1;
            }
            else if (x[0] < y[0])
            {
                return -1;
            }
            else
            {
                if (x[5] > y[5])
                {
                    return -1;
                }
                else if (x[5] < y[5])
                {
                    return 1;
                }
                return 0;
            }
        }
    }

    /// <summary>
    /// Simulates one match and records it. final 0 is a group match that updates directMatrix,
    /// points and all four goal counters; any other value is a knockout match that touches only
    /// goals3 and goals4 and, on a draw, adds extra time and then a shootout. The score is spread
    /// over event rows, players are assigned in minute order, cards and goals are booked on the
    /// players, and the totals, including extra-time and shootout goals, go to stat.SetStat.
    /// </summary>
    public void SpielZufallAuswertung(int team1, int team2, int final)
    {
        int[] ergConv;
        // 0 when the match ends in regular time, 1 after extra time, 2 after a shootout; any
        // nonzero value triggers the extra-time event pass further down.
        int notBreak = 0;

        // New lists each match, so the lists handed to SetStat by an earlier call are replaced
        // here rather than cleared.
        progress = new List<int[]>();
        progressVerl = new List<int[]>();
        elfmeter = new List<int[]>();

        matchTime = new int[2];
        // Random.Range with ints excludes the upper bound, so regular time is 91 to 96 and extra
        // time 121 to 125.
        matchTime[0] = Random.Range(91, 97);
        matchTime[1] = Random.Range(121, 126);

        // Index 0 and 1 count yellow cards of team1 and team2, index 2 and 3 their second-yellow
        // dismissals.
        int[] matchYellowCards = new int[4];

        // The score is drawn before any event exists; the rest of the method only distributes
        // these goals over minutes and players.
        ergConv = Ergebnis(team1, team2, 0);

        int form1 = team.listTeam[team1].form;
        int form2 = team.listTeam[team2].form;

        // matchPlayer is rebuilt from the eleven active players of the current form. Index 0 is
        // the player whose holdSum and notHoldSum the opponent's actions raise, and players sent
        // off are removed from this list during the match.
        team.listTeam[team1].matchPlayer = new List<int>();
        // yellowMatch is reset for the eleven chosen players of the current form.
        for (int i = 0; i < 11; i++)
        {
            team.listTeam[team1].matchPlayer.Add(team.listTeam[team1].playerActive[form1,i]);
            team.listTeam[team1].playerList[team.listTeam[team1].playerActive[form1, i]].yellowMatch = 0;
        }
        team.listTeam[team2].matchPlayer = new List<int>();
        for (int i = 0; i < 11; i++)
        {
            team.listTeam[team2].matchPlayer.Add(team.listTeam[team2].playerActive[form2, i]);
            team.listTeam[team2].playerList[team.listTeam[team2].playerActive[form2, i]].yellowMatch = 0;
        }

        // In group matches goals1 and goals2 get the same amounts as goals3 and goals4, so
        // goals1/goals2 cover group matches only while goals3/goals4 cover every match. The winner
        // gets 3 to score and s, the loser n, and a draw gives 1 and u to both.
        if (final == 0)
        {
            // A negative entry [x, y] ranks x before y on equal points: the winner gets -1.
            if (ergConv[0] > ergConv[1])
            {
                Data.directMatrix[team1, team2] = -1;
                Data.directMatrix[team2, team1] = 1;
                // PlayerGoal is called once per team with that team's goal count; each goal
                // becomes an action-1 row in progress.
                PlayerGoal(team1, team2, ergConv[0], 0);
                team.listTeam[team1].goals1 += ergConv[0];
                team.listTeam[team1].goals2 += ergConv[1];
                team.listTeam[team1].goals3 += ergConv[0];
                team.listTeam[team1].goals4 += ergConv[1];
                team.listTeam[team1].s++;
                team.listTeam[team1].score += 3;
                PlayerGoal(team2, team1, ergConv[1], 0);
                team.listTeam[team2].goals1 += ergConv[1];
                team.listTeam[team2].goals2 += ergConv[0];
                team.listTeam[team2].goals3 += ergConv[1];
                team.listTeam[team2].goals4 += ergConv[0];
                team.listTeam[team2].n++;
            }
            else if (ergConv[1] > ergConv[0])
            {
                Data.directMatrix[team1, team2] = 1;
                Data.directMatrix[team2, team1] = -1;
                PlayerGoal(team2, team1, ergConv[1], 0);
                team.listTeam[team2].goals1 += ergConv[1];
                team.listTeam[team2].goals2 += ergConv[0];
                team.listTeam[team2].goals3 += ergConv[1];
                team.listTeam[team2].goals4 += ergConv[0];
                team.listTeam[team2].s++;
                team.listTeam[team2].score += 3;
                PlayerGoal(team1, team2, ergConv[0], 0);
                team.listTeam[team1].goals1 += ergConv[0];
                team.listTeam[team1].goals2 += ergConv[1];
                team.listTeam[team1].goals3 += ergConv[0];
                team.listTeam[team1].goals4 += ergConv[1];
                team.listTeam[team1].n++;
            }
            else
            {
                Data.directMatrix[team1, team2] = 0;
                Data.directMatrix[team2, team1] = 0;
                PlayerGoal(team2, team1, ergConv[1], 0);
                // On a draw both values are equal, so adding ergConv[0] to team2's goals1 gives
                // the same number as ergConv[1] would.
                team.listTeam[team2].goals1 += ergConv[0];
                team.listTeam[team2].goals2 += ergConv[1];
                team.listTeam[team2].goals3 += ergConv[0];
                team.listTeam[team2].goals4 += ergConv[1];
                team.listTeam[team2].u++;
                team.listTeam[team2].score += 1;
                PlayerGoal(team1, team2, ergConv[0], 0);
                team.listTeam[team1].goals1 += ergConv[0];
                team.listTeam[team1].goals2 += ergConv[1];
                team.listTeam[team1].goals3 += ergConv[0];
                team.listTeam[team1].goals4 += ergConv[1];
                team.listTeam[team1].u++;
                team.listTeam[team1].score += 1;
            }
        }
        else
        {
            // Knockout matches leave points, directMatrix, s/n/u and goals1/goals2 untouched.
            if (ergConv[0] > ergConv[1])
            {
                PlayerGoal(team1, team2, ergConv[0], 0);
                team.listTeam[team1].goals3 += ergConv[0];
                team.listTeam[team1].goals4 += ergConv[1];
                PlayerGoal(team2, team1, ergConv[1], 0);
                team.listTeam[team2].goals3 += ergConv[1];
                team.listTeam[team2].goals4 += ergConv[0];
            }
            else if (ergConv[1] > ergConv[0])
            {
                PlayerGoal(team2, team1, ergConv[1], 0);
                team.listTeam[team2].goals3 += ergConv[1];
                team.listTeam[team2].goals4 += ergConv[0];
                PlayerGoal(team1, team2, ergConv[0], 0);
                team.listTeam[team1].goals3 += ergConv[0];
                team.listTeam[team1].goals4 += ergConv[1];
            }
            else
            {
                PlayerGoal(team2, team1, ergConv[1], 0);
                team.listTeam[team2].goals3 += ergConv[0];
                team.listTeam[team2].goals4 += ergConv[1];
                PlayerGoal(team1, team2, ergConv[0], 0);
                team.listTeam[team1].goals3 += ergConv[0];
                team.listTeam[team1].goals4 += ergConv[1];
                notBreak = 1;
                // Extra time draws a second score from the ergVerl table, and its goals go to
                // progressVerl through PlayerGoal mode 1.
                int[] ergAdd = Ergebnis(team1, team2, 1);

                if (ergAdd[0] > ergAdd[1])
                {
                    PlayerGoal(team1, team2, ergAdd[0], 1);
                    team.listTeam[team1].goals3 += ergAdd[0];
                    team.listTeam[team1].goals4 += ergAdd[1];
                    PlayerGoal(team2, team1, ergAdd[1], 1);
                    team.listTeam[team2].goals3 += ergAdd[1];
                    team.listTeam[team2].goals4 += ergAdd[0];

                    // Gesamt-Wert berechnen
                    ergConv[0] = ergConv[0] + ergAdd[0]; 
                    ergConv[1] = ergConv[1] + ergAdd[1];
                }
                else if (ergAdd[1] > ergAdd[0])
                {
                    PlayerGoal(team2, team1, ergAdd[1], 1);
                    team.listTeam[team2].goals3 += ergAdd[1];
                    team.listTeam[team2].goals4 += ergAdd[0];
                    PlayerGoal(team1, team2, ergAdd[0], 1);
                    team.listTeam[team1].goals3 += ergAdd[0];
                    team.listTeam[team1].goals4 += ergAdd[1];

                    // Gesamt-Wert berechnen
                    ergConv[0] = ergConv[0] + ergAdd[0];
                    ergConv[1] = ergConv[1] + ergAdd[1];
                }
                else
                {
                    PlayerGoal(team2, team1, ergAdd[1], 1);
                    team.listTeam[team2].goals3 += ergAdd[0];
                    team.listTeam[team2].goals4 += ergAdd[1];
                    PlayerGoal(team1, team2, ergAdd[0], 1);
                    team.listTeam[team1].goals3 += ergAdd[0];
                    team.listTeam[team1].goals4 += ergAdd[1];

                    // Gesamt-Wert berechnen
                    ergConv[0] = ergConv[0] + ergAdd[0];
                    ergConv[1] = ergConv[1] + ergAdd[1];

                    // elfmeter-schiessen
                    notBreak = 2;

                    // count1 and count2 are the scored kicks, and sp is the round number stored in
                    // each elfmeter row.
                    int count1 = 0;
                    int count2 = 0;
                    int sp = 1;

                    // Shooters start at matchPlayer index 1, so index 0 does not kick in the first
                    // five rounds; sudden death can reach it after the index wraps.
                    int player1Index = 1;
                    int player2Index = 1;

                    for (int i = 0; i < 5; i++)
                    {
                        int player1 = team.listTeam[team1].matchPlayer[player1Index];
                        int player2 = team.listTeam[team2].matchPlayer[player2Index];

                        // A kick is scored when the 0..99 draw is below 75, a 75 percent chance.
                        int rand = Random.Range(0, 100);
                        if (rand < 75)
                        {
                            count1++;
                            elfmeter.Add(new int[] { 
                                    sp,
                                    player1,
                                    team1,
                                    Random.Range(40, 52), /* time */
                                    1,
                                    0 /* Card */ });

                            // Stops the shootout once the gap cannot be closed with the kicks
                            // left: after this kick of round i the other side has 5 - i, after its
                            // reply each side 4 - i. Example: 3 to 0 here in round i = 2 goes on.
                            if ((5 - i) < (Mathf.Abs(count1 - count2)))
                            {
                                break;
                            }
                        }
                        else
                        {
                            elfmeter.Add(new int[] {
                                    sp,
                                    player1, 
                                    team1,
                                    Random.Range(40, 52), /* time */
                                    Random.Range(2, 4),
                                    0 /* Card */ });
                        }

                        rand = Random.Range(0, 100);
                        if (rand < 75)
                        {
                            count2++;
                            elfmeter.Add(new int[] {
                                    sp,
                                    player2, 
                                    team2,
                                    Random.Range(40, 52), /* time */
                                    1,
                                    0 /* Card */ });
                            // After team2's reply in round i each side has 4 - i kicks left.
                            // Example: 4 to 2 after round i = 3 stops, since team2 can reach at
                            // most 3.
                            if ((4 - i) < (Mathf.Abs(count1 - count2)))
                            {
                                break;
                            }
                        }
                        else
                        {
                            elfmeter.Add(new int[] {
                                    sp, 
                                    player2, 
                                    team2,
                                    Random.Range(40, 52), /* time */
                                    Random.Range(2, 4),
                                    0 /* Card */ });
                        }

                        player1Index++;
                        player2Index++;
                        sp++;
                    }

                    // Sudden death runs only if the first five rounds ended level; a break above
                    // always leaves the counts unequal.
                    if (count1 == count2)
                    {
                        // Both sides kick each round and the shootout ends at the first round with
                        // unequal counts, for at most 100 rounds; each index wraps to 0 once it
                        // passes the end of its matchPlayer list.
                        for (int i = 0; i < 100; i++)
                        {
                            if (player1Index >= team.listTeam[team1].matchPlayer.Count)
                            {
                                player1Index = 0;
                            }
                            if (player2Index >= team.listTeam[team2].matchPlayer.Count)
                            {
                                player2Index = 0;
                            }

                            int player1 = team.listTeam[team1].matchPlayer[player1Index];
                            int player2 = team.listTeam[team2].matchPlayer[player2Index];

                            int rand = Random.Range(0, 100);
                            if (rand < 75)
                            {
                                count1++;
                                elfmeter.Add(new int[] {
                                    sp,
                                    player1, 
                                    team1,
                                    Random.Range(40, 52), /* time */
                                    1,
                                    0 /* Card */ });
                            }
                            else
                            {
                                elfmeter.Add(new int[] {
                                    sp,
                                    player1,
                                     team1,
                                    Random.Range(40, 52), /* time */
                                    Random.Range(2, 4),
                                    0 /* Card */ });
                            }

                            rand = Random.Range(0, 100);
                            if (rand < 75)
                            {
                                count2++;
                                elfmeter.Add(new int[] {
                                    sp,
                                    player2, 
                                    team2,
                                    Random.Range(40, 52), /* time */
                                    1,
                                    0 /* Card */ });
                            }
                            else
                            {
                                elfmeter.Add(new int[] {
                                    sp,
                                    player2,
                                     team2,
                                    Random.Range(40, 52), /* time */
                                    Random.Range(2, 4),
                                    0 /* Card */ });
                            }

                            if (count1 != count2)
                            {
                                break;
                            }

                            player1Index++;
                            player2Index++;
                            sp++;
                        }
                    }

                    // Shootout goals are added to the totals, so 1:1, extra time 0:0 and shootout
                    // 4:3 reach SetStat as 5:4, and the round logic comparing tor1 with tor2 sees
                    // a winner.
                    ergConv[0] = ergConv[0] + count1;
                    ergConv[1] = ergConv[1] + count2;
                }
            }
        }

        // Adds random non-goal events. Random.Range(5, 12) is evaluated on every pass of the loop
        // condition, so the bound changes between iterations instead of being fixed at the start.
        for (int i = 0; i < Random.Range(5, 12); i++)
        {
            // Action 2 or 3, at a minute before matchTime[0], in a zone taken from Data.torVert.
            int actionID = Random.Range(2, 4);
            int minute = Random.Range(1, matchTime[0]);
            int zone = Data.torVert[Random.Range(0, Data.torVert.Length)];

            // A coin flip chooses the acting team. In zones whose Data.action column 4 is 1, a
            // second coin flip may add a card row for the other team at the same minute; list
            // order does not matter because of the sort below.
            if (Random.Range(0, 2) == 0)
            {
                if (Data.action[zone, 4] == 1)
                {
                    if (Random.Range(0, 2) == 0)
                    {
                        progress.Add(new int[] { minute, 0, team2, zone, actionID, 1 });
                    }
                }
                progress.Add(new int[] { minute, 0, team1, zone, actionID, 0 });

                // Action 2 raises holdSum of the opposing player at matchPlayer index 0.
                if (actionID == 2)
                {
                    team.listTeam[team2].playerList[team.listTeam[team2].matchPlayer[0]].holdSum++;
                }
            }
            else
            {
                if (Data.action[zone, 4] == 1)
                {
                    if (Random.Range(0, 2) == 0)
                    {
                        progress.Add(new int[] { minute, 0, team1, zone, actionID, 1 });
                    }
                }
                progress.Add(new int[] { minute, 0, team2, zone, actionID, 0 });

                if (actionID == 2)
                {
                    team.listTeam[team1].playerList[team.listTeam[team1].matchPlayer[0]].holdSum++;
                }
            }
        }

        // Sorting first assigns cards and goals in minute order, so a player sent off earlier is
        // no longer in matchPlayer when later rows pick their player.
        progress.Sort(new ProgressComparer());
        for (int i = 0; i < progress.Count; i++)
        {
            // GetPlayer returns the player id and that player's current index in matchPlayer; the
            // index is what RemoveAt needs below.
            int[] playerItem = GetPlayer(progress[i][2], progress[i][4]);
            progress[i][1] = playerItem[0];

            // Players can get red if they have yellow
            if (progress[i][5] == 1)
            {
                team.listTeam[progress[i][2]].playerList[playerItem[0]].yellowMatch++;
                team.listTeam[progress[i][2]].playerList[playerItem[0]].yellowSum++;
                team.listTeam[progress[i][2]].playerList[playerItem[0]].yellow++;

                // team1 rows count at index 0, team2 rows at index 1.
                matchYellowCards[0 + (progress[i][2] == team1 ? 0 : 1)]++;

                // A second yellow in this match marks the row as 2, adds a red, sets yellow to 2
                // and removes the player from matchPlayer. That shrinks the pool GetPlayer draws
                // from for the rest of the match, extra time and sudden death included.
                if (team.listTeam[progress[i][2]].playerList[playerItem[0]].yellowMatch == 2)
                {
                    progress[i][5] = 2;
                    team.listTeam[progress[i][2]].playerList[playerItem[0]].redSum++;
                    team.listTeam[progress[i][2]].playerList[playerItem[0]].yellow = 2;
                    team.listTeam[progress[i][2]].matchPlayer.RemoveAt(playerItem[1]);

                    matchYellowCards[2 + (progress[i][2] == team1 ? 0 : 1)]++;
                }
            }

            // Only real goal rows count: the card row PlayerGoal creates next to a goal also has
            // action 1, but its card value of 1 or 2 excludes it.
            if (progress[i][4] == 1
                && progress[i][5] == 0 /* wenn der Spieler nicht verurteil wurde */)
            {
                team.listTeam[progress[i][2]].playerList[playerItem[0]].goals++;
            }
        }

        // verlaengerung
        if (notBreak == 1 || notBreak == 2)
        {
            // The extra-time pass mirrors the regular-time one but writes to progressVerl with
            // minutes from 91 up to matchTime[1] - 1. It runs after regular-time players are
            // assigned, so dismissals from regular time carry over.
            for (int i = 0; i < Random.Range(5, 12); i++)
            {
                int actionID = Random.Range(2, 4);
                int minute = Random.Range(91, matchTime[1]);
                int zone = Data.torVert[Random.Range(0, Data.torVert.Length)];

                if (Random.Range(0, 2) == 0)
                {
                    if (Data.action[zone, 4] == 1)
                    {
                        if (Random.Range(0, 2) == 0)
                        {
                            progressVerl.Add(new int[] { minute, 0, team2, zone, actionID, 1 });
                        }
                    }
                    progressVerl.Add(new int[] { minute, 0, team1, zone, actionID, 0 });

                    if (actionID == 2)
                    {
                        team.listTeam[team2].playerList[team.listTeam[team2].matchPlayer[0]].holdSum++;
                    }
                }
                else
                {
                    if (Data.action[zone, 4] == 1)
                    {
                        if (Random.Range(0, 2) == 0)
                        {
                            progressVerl.Add(new int[] { minute, 0, team1, zone, actionID, 1 });
                        }
                    }
                    progressVerl.Add(new int[] { minute, 0, team2, zone, actionID, 0 });

                    if (actionID == 2)
                    {
                        team.listTeam[team1].playerList[team.listTeam[team1].matchPlayer[0]].holdSum++;
                    }
                }
            }

            progressVerl.Sort(new ProgressComparer());
            for (int i = 0; i < progressVerl.Count; i++)
            {
                // Extra-time rows are sorted and booked the same way. yellowMatch keeps counting
                // from regular time, so one yellow in each period also leads to a dismissal.
                int[] playerItem = GetPlayer(progressVerl[i][2], progressVerl[i][4]);
                progressVerl[i][1] = playerItem[0];

                // Player can get red if they have yellow
                if (progressVerl[i][5] == 1)
                {
                    team.listTeam[progressVerl[i][2]].playerList[playerItem[0]].yellowMatch++;
                    team.listTeam[progressVerl[i][2]].playerList[playerItem[0]].yellowSum++;
                    team.listTeam[progressVerl[i][2]].playerList[playerItem[0]].yellow++;

                    matchYellowCards[0 + (progressVerl[i][2] == team1 ? 0 : 1)]++;

                    if (team.listTeam[progressVerl[i][2]].playerList[playerItem[0]].yellowMatch == 2)
                    {
                        progressVerl[i][5] = 2;
                        team.listTeam[progressVerl[i][2]].playerList[playerItem[0]].redSum++;
                        team.listTeam[progressVerl[i][2]].playerList[playerItem[0]].yellow = 2;
                        team.listTeam[progressVerl[i][2]].matchPlayer.RemoveAt(playerItem[1]);

                        matchYellowCards[2 + (progressVerl[i][2] == team1 ? 0 : 1)]++;
                    }
                }

                if (progressVerl[i][4] == 1 && progressVerl[i][5] == 0)
                {
                    team.listTeam[progressVerl[i][2]].playerList[playerItem[0]].goals++;

                }
            }
        }

        // Jersey choice: type2 defaults to the Data.colorMatrix entry for this pairing and type1
        // to 0. If the user's team plays, it wears menu.curTrikot and the opponent wears 0.
        int type1 = 0;
        int type2 = Data.colorMatrix[team1, team2];

        if (team1 == menu.curTeam)
        {
            type1 = menu.curTrikot;
            type2 = 0;
        }
        else if (team2 == menu.curTeam)
        {
            type2 = menu.curTrikot;
            type1 = 0;
        }

        // Color32 takes byte channels from Data.colorTrikot[team, type, 0..2] and converts
        // implicitly to Color with full alpha.
        Color color1 = new Color32(Data.colorTrikot[team1, type1, 0], Data.colorTrikot[team1, type1, 1], Data.colorTrikot[team1, type1, 2], 255);
        Color color2 = new Color32(Data.colorTrikot[team2, type2, 0], Data.colorTrikot[team2, type2, 1], Data.colorTrikot[team2, type2, 2], 255);

        // The lists are passed as references; because the next call assigns new lists instead of
        // clearing these, any references SetStat keeps still hold this match's rows.
        stat.SetStat(team1, team2, ergConv[0], ergConv[1], form1, form2, color1, color2, progress, progressVerl, elfmeter, matchTime, matchYellowCards);
        Debug.Log("SetStat = " + team1 + " : " + team2 + " | " + ergConv[0] + " : " + ergConv[1]);
    }

    /// <summary>
    /// Turns a goal count into event rows for pTeam1 scoring against pTeam2. mode 0 writes to
    /// progress with minutes 1 up to matchTime[0] - 1, mode 1 writes to progressVerl with minutes
    /// 91 up to matchTime[1] - 1, and other modes add nothing. It reads matchTime, so
    /// SpielZufallAuswertung must already have set it for this match.
    /// </summary>
    public void PlayerGoal(int pTeam1, int pTeam2, int goals, int mode)
    {
        int time;
        for (int i = 0; i < goals; i++)
        {
            if (mode == 0)
            {
                int rand = Random.Range(0, Data.torVert.Length);
                int zone = Data.torVert[rand];

                time = Random.Range(1, matchTime[0]);
                // In a zone whose Data.action column 4 is 1, a coin flip also adds a card row for
                // the conceding team at the same minute.
                if (Data.action[zone, 4] == 1)
                {
                    if (Random.Range(0, 2) == 0)
                    {
                        progress.Add(new int[] { time, 0, pTeam2, zone, 1, 1 });
                    }
                }
                progress.Add(new int[] { time, 0, pTeam1, zone, 1, 0 });
                // Each goal raises notHoldSum of the conceding team's player at matchPlayer index
                // 0.
                team.listTeam[pTeam2].playerList[team.listTeam[pTeam2].matchPlayer[0]].notHoldSum++;

            }
            else if (mode == 1)
            {
                int rand = Random.Range(0, Data.torVert.Length);
                int zone = Data.torVert[rand];

                time = Random.Range(91, matchTime[1]);
                if (Data.action[zone, 4] == 1)
                {
                    if (Random.Range(0, 2) == 0)
                    {
                        progressVerl.Add(new int[] { time, 0, pTeam2, zone, 1, 1 });
                    }
                }
                progressVerl.Add(new int[] { time, 0, pTeam1, zone, 1, 0 });
                team.listTeam[pTeam2].playerList[team.listTeam[pTeam2].matchPlayer[0]].notHoldSum++;
            }
        }
    }

    /// <summary>
    /// Picks a random player of pTeam who is still in matchPlayer and returns {player id, index in
    /// matchPlayer}. A position is drawn first: 0..9 gives pos 1 (10 percent), 10..44 gives pos 2
    /// (35 percent) and 45..99 gives pos 3 (55 percent). If no current player has that position,
    /// the choice falls back to pos 2. The mode argument does not affect the choice.
    /// </summary>
    public int[] GetPlayer(int pTeam, int mode)
    {
        int id;
        int pos = 0;
        int rand = Random.Range(0, 100);
        int[] returnValue = new int[2];
        List<int[]> saveList = new List<int[]>();

        if (rand < 10)
        {
            pos = 1;
        }
        else if (rand < 45)
        {
            pos = 2;
        }
        else
        {
            pos = 3;
        }

        for (int i = 0; i < team.listTeam[pTeam].matchPlayer.Count; i++)
        {
            if (team.listTeam[pTeam].playerList[team.listTeam[pTeam].matchPlayer[i]].pos == pos)
            {
                saveList.Add(new int[] { team.listTeam[pTeam].matchPlayer[i], i });
            }
        }

        if (saveList.Count == 0)
        {
            pos = 2;
            for (int i = 0; i < team.listTeam[pTeam].matchPlayer.Count; i++)
            {
                if (team.listTeam[pTeam].playerList[team.listTeam[pTeam].matchPlayer[i]].pos == pos)
                {
                    saveList.Add(new int[] { team.listTeam[pTeam].matchPlayer[i], i });
                }
            }
        }

        // Random.Range(0, Count) excludes Count, so id is a valid index whenever saveList holds
        // entries.
        id = Random.Range(0, saveList.Count);
        returnValue[0] = saveList[id][0];

        returnValue[1] = saveList[id][1];

        return returnValue;
    }

    /// <summary>
    /// Draws a position from the thresholds in Data.tvp and returns it: below tvp[0] gives 3, below
    /// tvp[1] gives 2, otherwise 1. Example: with tvp = {20, 60}, a draw of 30 returns 2.
    /// </summary>
    public int GetPosPlayer(int pTeam)
    {
        int pos = 0;
        int id;
        int rand = Random.Range(0, 100);


        if (rand < Data.tvp[0])
        {
            pos = 3;
        }
        else if (rand < Data.tvp[1])
        {
            pos = 2;
        }
        else
        {
            pos = 1;
        }
        for (int i = 0; i < 11; i++)
        {
            id = team.listTeam[pTeam].playerActive[team.listTeam[pTeam].form, i];
            if (team.listTeam[pTeam].playerList[id].pos == pos)
            {
            }
        }
        return pos;
    }

    /// <summary>
    /// Advances the tournament by one step. In emModus 2 it plays the single match in menu.curMatch
    /// as a knockout, sets spt to 1 and advances einzelIndex. Otherwise menu.spt selects the step:
    /// 0 to 2 are group matchdays, 3 the round of eight, 4 the round of four and 5 the deciding
    /// round. spt is incremented after each step.
    /// </summary>
    public void SpieltagBerechnung()
    {
        if (menu.emModus == 2)
        {
            SpielZufallAuswertung(menu.curMatch[0], menu.curMatch[1], 1);
            menu.spt = 1;
            menu.einzelIndex++;
        }
        else
        {
            if (menu.spt < 3)
            {
                // Each block of six rows in Data.groupData is played two rows per matchday.
                // Example: spt 0 plays rows 0, 1, 6, 7, 12, 13, 18, 19; spt 1 plays rows 2, 3, 8,
                // 9 and so on, eight matches per matchday.
                for (int i = menu.spt * 2; i < 24; i += 6)
                {
                    SpielZufallAuswertung(Data.groupData[i, 0], Data.groupData[i, 1], 0);
                    SpielZufallAuswertung(Data.groupData[i + 1, 0], Data.groupData[i + 1, 1], 0);
                }
                if (menu.spt == 2)
                {
                    Debug.Log("Gruppenphase fertig!");
                    // After the third matchday the groups are sorted and the first two of each are
                    // crossed into the pairs (8,9), (10,11), (12,13), (14,15). The first of group
                    // 0 meets the second of group 1, first of 2 meets second of 3, first of 1
                    // meets second of 0, and first of 3 meets second of 2.
                    team.GroupSortTeams();
                    Data.final[8] = team.groupList[0][0].id;
                    Data.final[9] = team.groupList[1][1].id;
                    Data.final[10] = team.groupList[2][0].id;
                    Data.final[11] = team.groupList[3][1].id;
                    Data.final[12] = team.groupList[1][0].id;
                    Data.final[13] = team.groupList[0][1].id;
                    Data.final[14] = team.groupList[3][0].id;
                    Data.final[15] = team.groupList[2][1].id;
                    Debug.Log("!!gruppe = " + team.listTeam[menu.curTeam].gruppe);
                    // The user's place in its group (0 to 3) is counted in coachData and
                    // curCoachData at index 6 + place, only when powerEcht is set.
                    int gruppe = team.listTeam[menu.curTeam].gruppe;
                    int stelle = -1;
                    for (int i = 0; i < 4; i++)
                    {
                        if (team.groupList[gruppe][i].id == menu.curTeam)
                        {
                            stelle = i;
                            break;
                        }
                    }
                    Debug.Log("platz = " + stelle);
                    if (stelle > -1 && menu.powerEcht && menu.emModus != 2)
                    {
                        Data.coachData[6 + stelle]++;
                        Data.curCoachData[6 + stelle]++;
                    }
                    // Reaching final[8..15] is counted at index 5.
                    stelle = -1;
                    for (int i = 8; i < 16; i++)
                    {
                        if (Data.final[i] == menu.curTeam)
                        {
                            stelle = 1;
                            break;
                        }
                    }
                    if (stelle == 1 && menu.powerEcht && menu.emModus != 2)
                    {
                        Data.coachData[5]++;
                        Data.curCoachData[5]++;
                    }
                }
            }
            else if (menu.spt == 3)
            {
                // Plays the pairs in final[8..15] and writes the winners to final[4..7]; entry i
                // of stat.listStatInfo[3] decides final[4 + i]. When tor1 is not above tor2, team2
                // takes the place.
                for (int i = 8; i < 16; i += 2)
                {
                    SpielZufallAuswertung(Data.final[i], Data.final[i + 1], 1);
                }
                int[] s = new int[] { 4, 5, 6, 7 };
                for (int i = 0; i < 4; i++)
                {
                    if (stat.listStatInfo[3][i].tor1 > stat.listStatInfo[3][i].tor2)
                    {
                        Data.final[s[i]] = stat.listStatInfo[3][i].team1;
                    }
                    else
                    {
                        Data.final[s[i]] = stat.listStatInfo[3][i].team2;
                    }
                }
                // Reaching final[4..7] is counted at index 4.
                int stelle = -1;
                for (int i = 4; i < 8; i++)
                {
                    if (Data.final[i] == menu.curTeam)
                    {
                        stelle = 1;
                        break;
                    }
                }
                if (stelle == 1 && menu.powerEcht && menu.emModus != 2)
                {
                    Data.coachData[4]++;
                    Data.curCoachData[4]++;
                }
                team.ResetYellow();
            }
            else if (menu.spt == 4)
            {
                // Winners of the two matches go to final[0] and final[1] and losers to final[2]
                // and final[3], which feed the last step.
                SpielZufallAuswertung(Data.final[4], Data.final[5], 1);
                SpielZufallAuswertung(Data.final[6], Data.final[7], 1);
                if (stat.listStatInfo[4][0].tor1 > stat.listStatInfo[4][0].tor2)
                {
                    Data.final[0] = stat.listStatInfo[4][0].team1;
                    Data.final[2] = stat.listStatInfo[4][0].team2;
                }
                else
                {
                    Data.final[0] = stat.listStatInfo[4][0].team2;
                    Data.final[2] = stat.listStatInfo[4][0].team1;
                }
                if (stat.listStatInfo[4][1].tor1 > stat.listStatInfo[4][1].tor2)
                {
                    Data.final[1] = stat.listStatInfo[4][1].team1;
                    Data.final[3] = stat.listStatInfo[4][1].team2;
                }
                else
                {
                    Data.final[1] = stat.listStatInfo[4][1].team2;
                    Data.final[3] = stat.listStatInfo[4][1].team1;
                }
            }
            else if (menu.spt == 5)
            {
                // final[0] against final[1] decides Data.olymp[0] and olymp[1], and final[2]
                // against final[3] decides olymp[2]. The user's place among these three is counted
                // at coachData index 1, 2 or 3.
                SpielZufallAuswertung(Data.final[0], Data.final[1], 1);
                SpielZufallAuswertung(Data.final[2], Data.final[3], 1);
                int master = -1;
                if (stat.listStatInfo[5][0].tor1 > stat.listStatInfo[5][0].tor2)
                {
                    Data.olymp[0] = stat.listStatInfo[5][0].team1;
                    Data.olymp[1] = stat.listStatInfo[5][0].team2;
                    master = stat.listStatInfo[5][0].team1;
                }
                else
                {
                    Data.olymp[0] = stat.listStatInfo[5][0].team2;
                    Data.olymp[1] = stat.listStatInfo[5][0].team1;
                    master = stat.listStatInfo[5][0].team2;
                }
                if (stat.listStatInfo[5][1].tor1 > stat.listStatInfo[5][1].tor2)
                {
                    Data.olymp[2] = stat.listStatInfo[5][1].team1;
                }
                else
                {
                    Data.olymp[2] = stat.listStatInfo[5][1].team2;
                }
                if (menu.powerEcht && menu.emModus != 2)
                {
                    if (Data.olymp[0] == menu.curTeam)
                    {
                        Data.coachData[1]++;
                        Data.curCoachData[1]++;
                    }
                    else if (Data.olymp[1] == menu.curTeam)
                    {
                        Data.coachData[2]++;
                        Data.curCoachData[2]++;
                    }
                    else if (Data.olymp[2] == menu.curTeam)
                    {
                        Data.coachData[3]++;
                        Data.curCoachData[3]++;
                    }
                }
                // CalcScore runs after those counters are raised, so it sees this tournament's
                // placement; it checks powerEcht and emModus itself.
                CalcScore();
                // emData counts titles per team id and is stored pipe-joined, so {0, 2, 1} is
                // saved as "0|2|1".
                Data.emData[Data.olymp[0]]++;
                string text = string.Empty;
                for (int i = 0; i < Data.emData.Length; i++)
                {
                    if (i == 0)
                    {
                        text = text + Data.emData[i];
                    }
                    else
                    {
                        text = text + "|" + Data.emData[i];
                    }
                }
                PlayerPrefs.SetString("EMData", text);
                menu.emMaster = master;
            }
            menu.spt++;
        }
    }

    /// <summary>
    /// Draws a score for team1 against team2. Each team's power is lowered by 1 unless it is the
    /// user's team, then clamped at 0. The pair selects a cell of Data.goalMatrix, whose value
    /// picks a result list in Data.erg (mode 0) or Data.ergVerl (other modes). One "a:b" string is
    /// chosen at random and parsed, so "2:1" gives {2, 1}; int.Parse throws if a part is not a
    /// number.
    /// </summary>
    private int[] Ergebnis(int team1, int team2, int mode)
    {
        int t1 = team.listTeam[team1].power;
        int t2 = team.listTeam[team2].power;
        if (team1 != menu.curTeam)
        {
            t1--;
        }
        if (team2 != menu.curTeam)
        {
            t2--;
        }
        if (t1 < 0)
        {
            t1 = 0;
        }
        if (t2 < 0)
        {
            t2 = 0;
        }
        int stelle = Data.goalMatrix[t1, t2];
        string erg;
        if (mode == 0)
        {
            erg = Data.erg[stelle][Random.Range(0, Data.erg[stelle].Length)];
        }
        else
        {
            erg = Data.ergVerl[stelle][Random.Range(0, Data.ergVerl[stelle].Length)];
        }
        string[] zahlen = erg.Split(new char[] { ':' });
        int[] ergConv = new int[2];
        ergConv[0] = int.Parse(zahlen[0]);
        ergConv[1] = int.Parse(zahlen[1]);
        return ergConv;
    }

    /// <summary>
    /// Runs only with powerEcht set outside emModus 2. It counts one more tournament in
    /// coachData[0], weights curCoachData[1..18] from 90 for index 1 to 1 for index 18, and scales
    /// the sum to 1000 per 495 points, truncated. Example: only a title, 90 points, gives 90 / 495
    /// * 1000 = 181.8, stored as 181.
    /// </summary>
    public void CalcScore()
    {
        if (menu.powerEcht && menu.emModus != 2)
        {
            int punkte = 0;
            Data.coachData[0]++;
            punkte += Data.curCoachData[1]*90;
            punkte += Data.curCoachData[2]*80;
            punkte += Data.curCoachData[3]*70;
            punkte += Data.curCoachData[4]*60;
            punkte += Data.curCoachData[5]*50;
            punkte += Data.curCoachData[6]*40;
            punkte += Data.curCoachData[7]*30;
            punkte += Data.curCoachData[8]*20;
            punkte += Data.curCoachData[9]*10;
            punkte += Data.curCoachData[10]*5;
            punkte += Data.curCoachData[11]*2;
            punkte += Data.curCoachData[12]*1;
            punkte += Data.curCoachData[13]*5;
            punkte += Data.curCoachData[14]*2;
            punkte += Data.curCoachData[15]*1;
            punkte += Data.curCoachData[16]*5;
            punkte += Data.curCoachData[17]*2;
            punkte += Data.curCoachData[18]*1;
            float p = punkte/ 495f*1000f;
            Data.curCoachData[19] = (int)p;
            Data.battleScore = (int)p;
            // coachData[20] is the running mean of all tournament scores. With n = coachData[0] it
            // computes (old * (n - 1) + new) / n in integer division. Example: n = 3, old 200 and
            // new 260 give (400 + 260) / 3 = 220.
            Data.coachData[20] = (Data.coachData[20] * (Data.coachData[0] - 1) + Data.curCoachData[19]) / Data.coachData[0];
            Data.punkte = Data.coachData[20];
            // coachData is saved pipe-joined under "CoachData", and the mean is passed to
            // HighScore.SetScore on the menu object.
            string text = string.Empty;
            for (int i = 0; i < Data.coachData.Length; i++)
            {
                if (i == 0)
                {
                    text = text + Data.coachData[i];
                }
                else
                {
                    text = text + "|" + Data.coachData[i];
                }
            }
            PlayerPrefs.SetString("CoachData", text);
            menu.GetComponent<HighScore>().SetScore(Data.punkte);
        }
	}
}
