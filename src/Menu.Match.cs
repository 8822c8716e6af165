/*
 * Plays back a match as a minute-by-minute ticker and runs the squad and training screens of the
 * menu. StartTickerStatistik picks a game, resets the score and pointers, and starts the Timer
 * coroutine. Timer moves prebuilt event lists (ticker, tickerVerl, tickerElfer) into tickerShow,
 * counts goals and plays field animations, using hz as the phase state. CreateMatchData rebuilds
 * the scorer list and possession shares from recorded statistic rows. SetPlayerData marks random
 * players with fitness or moral questions, which SetPosPlayer selects and SetPlayerAction
 * resolves, while SetPosNomi swaps lineup and reserve slots and SetNewGame builds the 16 teams.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class Menu : MonoBehaviour
{
	/// <summary>
	/// Runs up to three passes, and hz picks what each pass does: regular time while hz is below 3,
	/// extra time while it is 3 or 4, penalties at 5. Each phase ends by setting hz to the next
	/// phase or to 6, which matches no branch, so any remaining passes do nothing and the coroutine
	/// ends.
	/// </summary>
	IEnumerator Timer()
	{
		for (int pass = 0; pass < 3; pass++)	
		{
			// erste Halbzeit		
			if (hz < 3)
			{		
				// One iteration per match minute, from 0 to matchTime[0] - 1, each after a wait of
				// timerSpeed seconds. Events in ticker must be ordered by min, because
				// tickerPointer only moves forward.
				for (int i = 0; i < matchTime[0]; i++)
				{
					yield return new WaitForSeconds(timerSpeed);
					minute = i;				
					// Spielbeginn
					if (i == 0)
					{
						// The kickoff row shows minute 1 although i is 0. Marker rows use type 4,
						// which the goal check (type 1) and the animation check (type 0) both
						// skip.
						TickerItem ti = new TickerItem();
						ti.min = 1;
						ti.info = Data.btnLabel[104,language];
						ti.type = 4;
						ti.team = 0;
						ti.action = 0;
						ti.elfer = 0;
						tickerShow.Insert(0, ti);	
						if (fx == true)
						{
							asFx.clip = aClipFx[0];
							asFx.Play();
						}						
					}
					// Ende 1. HZ
					if (i == 45) // Läuft durch
					{
						// At minute 45 a half-time row is posted. After a pause of four ticks a
						// restart row follows with the same minute, and the loop goes on without
						// leaving the phase.
						TickerItem ti = new TickerItem();
						ti.min = 45;
						ti.info = Data.btnLabel[105,language];
						ti.type = 4;
						ti.team = 0;
						ti.action = 0;
						ti.elfer = 0;
						tickerShow.Insert(0, ti);
						if (fx == true)
						{
							asFx.clip = aClipFx[0];
							asFx.Play();
						}
						// Nothing else advances during this pause, because the whole match runs
						// inside this one coroutine.
						yield return new WaitForSeconds(timerSpeed * 4);
						ti = new TickerItem();
						ti.min = 45;
						ti.info = Data.btnLabel[106,language];
						ti.type = 4;
						ti.team = 0;
						ti.action = 0;
						ti.elfer = 0;
						tickerShow.Insert(0, ti);
						if (fx == true)
						{
							asFx.clip = aClipFx[0];
							asFx.Play();
						}
					}			
					
					// Shows every event of the current minute, up to 15 of them: while the entry
					// at tickerPointer has min equal to i, it is shown and the pointer moves on.
					// The first mismatch breaks out. For example, with entries at minutes 12, 12
					// and 30, minute 12 shows two rows and the pointer then rests on the 30 entry.
					for (int ii = 0; ii < 15; ii++)
					{
						// Tick im 1. HZ
						if (i == ticker[tickerPointer].min)
						{
							// A type 1 row adds to goal1 when its team equals curMatch[0], the
							// first team of the match, and to goal2 for any other team.
							if (ticker[tickerPointer].type == 1) // Tore
							{
								if (ticker[tickerPointer].team == curMatch[0])
								{
									goal1++;
								}
								else
								{
									goal2++;
								}
							}
							// Builds a new item from the source row's fields and puts it at index
							// 0, so tickerShow lists the newest event first. elfer 0 marks a row
							// that is not from the penalty shootout.
							TickerItem ti = new TickerItem();
							ti.min = ticker[tickerPointer].min;
							ti.info = ticker[tickerPointer].info;
							ti.type = ticker[tickerPointer].type;
							ti.status = ticker[tickerPointer].status;
							ti.team = ticker[tickerPointer].team;
							ti.action = ticker[tickerPointer].action;
							ti.elfer = 0;
							tickerShow.Insert(0, ti);	
							// tickerTest counts the rows shown in each phase: index 0 for regular
							// time, 1 for extra time, 2 for penalties.
							tickerTest[0]++;
							
							
							// A type 0 row plays a field animation. tickerImg is -1 while it plays
							// and afterwards gets a random value from 0 to 2. The scene is the
							// action divided by four in whole numbers, so action 9 gives scene 2.
							if (ticker[tickerPointer].type == 0) // Animationen
							{								
								tickerImg = -1;
								field.SetActive(true);
								int scene = ti.action / 4;
								
								// The first team gets its own colors and the normal field scale.
								// Any other team gets the other colors and a field mirrored
								// horizontally by negating the x scale.
								if (ti.team == curMatch[0])
								{
									aniScript.SetColorTeam(true);
									field.transform.localScale = fieldScale;
								}
								else
								{
									aniScript.SetColorTeam(false);
									field.transform.localScale = new Vector3(-fieldScale.x, fieldScale.y, fieldScale.z);
								}
								// Vibration is requested only when vibra is on and the row has
								// status 1.
								bool paraVibra = false;
								if (vibra == true && ti.status == 1) // nur Tor
								{
									paraVibra = true;
								}	
								
								// Status 1 sets clip 1 and status 2 or 3 sets clip 2. Any other
								// status keeps whatever clip asFx already had. PlayAni gets status
								// - 1, so status 1 becomes 0.
								if (fx == true)
								{
									if (ti.status == 1)	// Goal
									{
										asFx.clip = aClipFx[1];
									}
									else if (ti.status == 2 || ti.status == 3)
									{
										asFx.clip = aClipFx[2];
									}
									
									aniScript.PlayAni(scene, ti.status - 1, asFx, paraVibra);								
								}
								else
								{
									aniScript.PlayAni(scene, ti.status - 1, null, paraVibra);
								}
								// Waits until the animation reports it has stopped, checking every
								// 0.1 s. It gives up after 100 checks, which is about 10 seconds.
								int checks = 0;
								while (checks < 100)
								{
									if (aniScript.IsPlaying() == false)
									{
										break;
									}
									yield return new WaitForSeconds(0.1f);
									checks++;
								}

								field.SetActive(false);
								tickerImg = UnityEngine.Random.Range(0, 3);								
							}
							
							// The pointer moves only while entries remain, so it stays on the last
							// entry and the index stays in range. That entry's minute is already
							// past, so it will not match again.
							if (tickerPointer < ticker.Count - 1)
							{
								tickerPointer += 1;
							}
							else
							{
								break;
							}				
						}
						else
						{
							break;
						}
					}
					
					// On the last regular minute the final whistle row is posted. If extra-time
					// events exist, hz becomes 3 and tickerPointer goes back to 0 so that it
					// indexes tickerVerl. Otherwise hz becomes 6 and the match ends, with clip 3
					// played instead of clip 0.
					if (i == matchTime[0] - 1) // Läuft bis Ende
					{
						TickerItem ti = new TickerItem();
						ti.min = matchTime[0] - 1;
						ti.info = Data.btnLabel[107,language];
						ti.type = 4;
						ti.team = 0;
						ti.action = 0;
						ti.elfer = 0;
						tickerShow.Insert(0, ti);
						if (fx == true)
						{
							if (tickerVerl.Count == 0)
							{
								asFx.clip = aClipFx[3];
							}
							else
							{
								asFx.clip = aClipFx[0];
							}
							asFx.Play();
						}
						if (tickerVerl.Count > 0)
						{
							hz = 3;
							tickerPointer = 0;
							yield return new WaitForSeconds(timerSpeed * 4);
						}
						else
						{
							hz = 6;
						}
					}				
				}
			}
			else if (hz < 5)
			{				
				// Extra time counts from minute 91 up to matchTime[1] - 1, so every min in
				// tickerVerl has to fall in that range to be shown.
				for (int i = 91; i < matchTime[1]; i++)
				{
					yield return new WaitForSeconds(timerSpeed);
					minute = i;
					if (i == 91) // läuft durch
					{
						// Opening row of extra time, posted on its first minute.
						TickerItem ti = new TickerItem();
						ti.min = 91;
						ti.info = Data.btnLabel[108,language];
						ti.type = 4;
						ti.team = 0;
						ti.action = 0;
						ti.elfer = 0;
						tickerShow.Insert(0, ti);	
						if (fx == true)
						{
							asFx.clip = aClipFx[0];
							asFx.Play();
						}
					}
					// Ende VL
					if (i == 105) // Läuft durch
					{
						// At minute 105 a break row and, after four ticks, a restart row are
						// posted with the same minute, the same way as at half time.
						TickerItem ti = new TickerItem();
						ti.min = 105;
						ti.info = Data.btnLabel[109,language];
						ti.type = 4;
						ti.team = 0;
						ti.action = 0;
						ti.elfer = 0;
						tickerShow.Insert(0, ti);	
						if (fx == true)
						{
							asFx.clip = aClipFx[0];
							asFx.Play();
						}
						yield return new WaitForSeconds(timerSpeed * 4);
						ti = new TickerItem();
						ti.min = 105;
						ti.info = Data.btnLabel[110,language];
						ti.type = 4;
						ti.team = 0;
						ti.action = 0;
						ti.elfer = 0;
						tickerShow.Insert(0, ti);
						if (fx == true)
						{
							asFx.clip = aClipFx[0];
							asFx.Play();
						}
						// hz 4 marks the second half of extra time. The branch test hz < 5 treats
						// 3 and 4 alike, so play continues in this loop.
						hz = 4;
					}
					
					// Drains the events of this minute from tickerVerl, with the same rules as in
					// regular time.
					for (int ii = 0; ii < 15; ii++)
					{
						if (i == tickerVerl[tickerPointer].min)
						{
							Debug.Log("TimeVerl = " + i + " " + tickerPointer);
							
							if (tickerVerl[tickerPointer].type == 1)
							{
								if (tickerVerl[tickerPointer].team == curMatch[0])
								{
									goal1++;
								}
								else
								{
									goal2++;
								}
							}
							TickerItem ti = new TickerItem();
							ti.min = tickerVerl[tickerPointer].min;
							ti.info = tickerVerl[tickerPointer].info;
							ti.type = tickerVerl[tickerPointer].type;
							ti.status = tickerVerl[tickerPointer].status;
							ti.team = tickerVerl[tickerPointer].team;
							ti.action = tickerVerl[tickerPointer].action;
							tickerShow.Insert(0, ti);
							tickerTest[1]++;
							
							if (tickerVerl[tickerPointer].type == 0)
							{
								tickerImg = -1;
								field.SetActive(true);
								int scene = ti.action / 4;
								
								if (ti.team == curMatch[0])
								{
									aniScript.SetColorTeam(true);
									field.transform.localScale = fieldScale;
								}
								else
								{
									aniScript.SetColorTeam(false);
									field.transform.localScale = new Vector3(-fieldScale.x, fieldScale.y, fieldScale.z);
								}
								bool paraVibra = false;
								if (vibra == true && ti.status == 1) // nur Tor
								{
									paraVibra = true;
								}	
								
								if (fx == true)
								{
									if (ti.status == 1)	// Goal
									{
										asFx.clip = aClipFx[1];
									}
									else if (ti.status == 2 || ti.status == 3)
									{
										asFx.clip = aClipFx[2];
									}
									
									aniScript.PlayAni(scene, ti.status - 1, asFx, paraVibra);								
								}
								else
								{
									aniScript.PlayAni(scene, ti.status - 1, null, paraVibra);
								}
								int checks = 0;
								while (checks < 100)
								{
									if (aniScript.IsPlaying() == false)
									{
										break;
									}
									yield return new WaitForSeconds(0.1f);
									checks++;
								}

								field.SetActive(false);
								tickerImg = UnityEngine.Random.Range(0, 3);
							}
						
							if (tickerPointer < tickerVerl.Count - 1)
							{
								tickerPointer += 1;
							}
							else
							{
								break;
							}
						}
						else
						{
							break;
						}
					}
					
					// At the end of extra time, a non-empty tickerElfer moves play to penalties
					// (hz 5) with the pointer reset. An empty list ends the match with hz 6.
					if (i == matchTime[1] - 1) // läuft bis Ende
					{
						TickerItem ti = new TickerItem();
						ti.min = matchTime[1] - 1;
						ti.info = Data.btnLabel[111,language];
						ti.type = 4;
						ti.team = 0;
						ti.action = 0;
						ti.elfer = 0;
						tickerShow.Insert(0, ti);
						if (fx == true)
						{
							if (tickerElfer.Count == 0)
							{
								asFx.clip = aClipFx[3];
							}
							else
							{
								asFx.clip = aClipFx[0];
							}
							asFx.Play();
						}
						if (tickerElfer.Count > 0)
						{
							hz = 5;
							tickerPointer = 0;
							yield return new WaitForSeconds(timerSpeed * 4);
						}
						else
						{
							hz = 6;
						}
					}									
				}				
			}
			else if (hz == 5)
			{
				Debug.Log("elfmeter");
				
				// Every penalty row is shown in list order without checking minutes, each followed
				// by a pause of two ticks. elfer 1 marks these rows as penalties.
				for (int i = 0; i < tickerElfer.Count; i++)
				{					
					TickerItem ti = new TickerItem();
					ti.min = tickerElfer[i].min;
					ti.info = tickerElfer[i].info;
					ti.type = tickerElfer[i].type;
					ti.status = tickerElfer[i].status;
					ti.team = tickerElfer[i].team;										
					ti.action = tickerElfer[i].action;
					ti.elfer = 1;
					tickerShow.Insert(0, ti);
					tickerTest[2]++;
					
						
					if (tickerElfer[i].type == 1)
					{
						if (tickerElfer[i].team == curMatch[0])
						{
							goal1++;
						}
						else
						{
							goal2++;
						}
					}
						
					if (tickerElfer[i].type == 0) // Animationen
					{
						tickerImg = -1;
						Debug.Log("ti.action = " + ti.action + " ti.status = " + ti.status);
						field.SetActive(true);
						int scene = ti.action / 4;
						
						if (ti.team == curMatch[0])
						{
							aniScript.SetColorTeam(true);
							field.transform.localScale = fieldScale;
						}
						else
						{
							aniScript.SetColorTeam(false);
						}
						bool paraVibra = false;
						if (vibra == true && ti.status == 1) // nur Tor
						{
							paraVibra = true;
						}
						
						if (fx == true)
						{
							if (ti.status == 1)	// Goal
							{
								asFx.clip = aClipFx[1];
							}
							else if (ti.status == 2 || ti.status == 3)
							{
								asFx.clip = aClipFx[2];
							}
							aniScript.PlayAni(scene, ti.status - 1, asFx, paraVibra);								
						}
						else
						{
							aniScript.PlayAni(scene, ti.status - 1, null, paraVibra);
						}
						
						int checks = 0;
						while (checks < 100)
						{
							if (aniScript.IsPlaying() == false)
							{
								break;
							}
							yield return new WaitForSeconds(0.1f);
							checks++;
						}
						
						field.SetActive(false);						
						tickerImg = UnityEngine.Random.Range(0, 3);
					}
					yield return new WaitForSeconds(timerSpeed * 2f);
				}
				// The shootout always finishes the match.
				hz = 6;
			 
			}
		}		
	}
	
	/// <summary>
	/// Rebuilds listMatchData, a list of goals with the running score, and the possession split for
	/// game curMatch[2] of matchday sptPara - 1. Each row reads [0] as the minute, [1] as the
	/// player index and [2] as the team. A row is counted as a goal only when [4] is 1 and [5] is
	/// 0. The goal counters carry over from regular time into extra time and penalties, so the
	/// stand field shows the running score.
	/// </summary>
	void CreateMatchData()
	{
		listMatchData = new List<TickerItem>();
		
		gameShare = new int[2];
		
		
		goal1 = 0;
		goal2 = 0;
		
		for (int i = 0; i < stat.listStatInfo[sptPara - 1][curMatch[2]].progress.Count; i++)
		{
			int[] aProgress = stat.listStatInfo[sptPara - 1][curMatch[2]].progress[i];
			if (aProgress[4] == 1 && aProgress[5] == 0)
			{
				if (aProgress[2] == curMatch[0])
				{
					goal1++;
				}
				else
				{
					goal2++;		
				}
				TickerItem t1 = new TickerItem();
				t1.lfn = aProgress[0] + ". Min.";
				t1.team = aProgress[2];
				t1.stand = goal1 + ":" + goal2;
				t1.info = team.listTeam[aProgress[2]].playerList[aProgress[1]].name;
				t1.pos = Data.posName[team.listTeam[aProgress[2]].playerList[aProgress[1]].pos, language];
				listMatchData.Add(t1);
			}	
			// Every row of regular time, not just goals, counts toward the first or second team's
			// share.
			if (aProgress[2] == curMatch[0])
			{
				gameShare[0] += 1;
			}
			else
			{
				gameShare[1] += 1;
			}	
		}
		
		// The extra-time rows are handled the same way as regular time and also add to the share.
		for (int i = 0; i < stat.listStatInfo[sptPara - 1][curMatch[2]].progressVerl.Count; i++)
		{
			int[] aProgress = stat.listStatInfo[sptPara - 1][curMatch[2]].progressVerl[i];
			if (aProgress[4] == 1 && aProgress[5] == 0)
			{
				if (aProgress[2] == curMatch[0])
				{
					goal1++;
				}
				else
				{
					goal2++;
				}
				TickerItem t1 = new TickerItem();
				t1.lfn = aProgress[0] + ". Min.";
				t1.team = aProgress[2];
				t1.stand = goal1 + ":" + goal2;
				t1.info = team.listTeam[aProgress[2]].playerList[aProgress[1]].name;
				t1.pos = Data.posName[team.listTeam[aProgress[2]].playerList[aProgress[1]].pos, language];
				listMatchData.Add(t1);
			}
			if (aProgress[2] == curMatch[0])
			{
				gameShare[0] += 1;
			}
			else
			{
				gameShare[1] += 1;
			}	
		}
		
		// Penalty goals go into the score and the list, but not into gameShare. Their label is the
		// number followed by "." rather than a minute.
		for (int i = 0; i < stat.listStatInfo[sptPara - 1][curMatch[2]].elfmeter.Count; i++)
		{
			int[] aElfmeter = stat.listStatInfo[sptPara - 1][curMatch[2]].elfmeter[i];
			if (aElfmeter[4] == 1 && aElfmeter[5] == 0)
			{
				if (aElfmeter[2] == curMatch[0])
				{
					goal1++;
				}
				else
				{
					goal2++;
				}
				TickerItem t1 = new TickerItem();
				t1.lfn = aElfmeter[0] + ".";
				t1.team = aElfmeter[2];
				t1.stand = goal1 + ":" + goal2;
				t1.info = team.listTeam[aElfmeter[2]].playerList[aElfmeter[1]].name;
				t1.pos = Data.posName[team.listTeam[aElfmeter[2]].playerList[aElfmeter[1]].pos, language];
				listMatchData.Add(t1);
			}	
		}				
		
		// Turns the row counts into percentages. For example, 12 and 8 rows give a total of 20, so
		// 100 / 20 * 12 = 60 and the other team gets 40. With 7 of 9 rows, 77.7 is cut to 77 and
		// the other team gets 23, so the two always add up to 100.
		int gs = gameShare[0] + gameShare[1];
		gameShare[0] = (int) ((100.0f / gs) * gameShare[0]);
		gameShare[1] = 100 - gameShare[0];	
	}
	
	/// <summary>
	/// Steps through formations 0 to 5 and wraps back to 0. It also clears any selected slot,
	/// because slot indices belong to the previous formation.
	/// </summary>
	void SetCurForm()
	{
		curForm += 1;
		if (curForm > 5) curForm = 0;
		position = -1;
	}
	
	/// <summary>
	/// Resolves the question of the player selected in SetPosPlayer. answer[3] is the player's
	/// answer, compared as a string with the comma-separated answers in column 2 of the antwortFit
	/// or antwortMoral row for the chosen action. For example, a list of "2,5" and an answer of 5
	/// is a match, which clears the flag to 0. On a miss the flag stays set.
	/// </summary>
	void SetPlayerAction(int action)
	{
		if (trainingMode == 1) // Fitness
		{
			Debug.Log("fit action = " + action + " spieler = " + team.listTeam[curTeam].playerList[position].answer[4]);
			int aw = team.listTeam[curTeam].playerList[position].answer[3]; // Antwort des Spielers
			string[] s = Data.antwortFit[action, 2].Split(','); // richtige Antwort			
			for (int i = 0; i < s.Length; i++)
			{
				if ("" + aw == s[i])
				{
					team.listTeam[curTeam].playerList[position].fit = 0;
					break;
				}			
			}	
			
			// auf alle Fälle wieder auf grün setzen
			team.listTeam[curTeam].playerList[position].display = 0;
		}
		else if (trainingMode == 2) // Moral
		{
			Debug.Log("moral action = " + action + " spieler = " + team.listTeam[curTeam].playerList[position].answer[4]);
			int aw =  team.listTeam[curTeam].playerList[position].answer[3];
			string[] s = Data.antwortMoral[action, 2].Split(','); // richtige Antwort
			for (int i = 0; i < s.Length; i++)
			{
				if ("" + aw == s[i])
				{
					team.listTeam[curTeam].playerList[position].moral = 0;
					break;
				}			
			}	
			
			// auf alle Fälle wieder auf grün setzen
			team.listTeam[curTeam].playerList[position].display = 0;
		}
		// The mode and the selection are cleared in every case, so the next click starts a fresh
		// selection.
		trainingMode = 0;
		position = -1;
	}
	
	/// <summary>
	/// Clicking the selected slot again deselects it. Only players with display 1 (fitness) or 2
	/// (moral) can be selected; that sets trainingMode and points answer at the player's own array.
	/// Any other player leaves nothing selected.
	/// </summary>
	void SetPosPlayer(int index)
	{			
		if (position == index)
		{
			position = -1;
			trainingMode = 0;
		}
		else
		{
			position = index;							
			if (team.listTeam[curTeam].playerList[index].display == 1) // Fit
			{
				answer = team.listTeam[curTeam].playerList[index].answer;
				trainingMode = 1;
			}
			else if (team.listTeam[curTeam].playerList[index].display == 2) // Moral
			{
				answer = team.listTeam[curTeam].playerList[index].answer;
				trainingMode = 2;
			}
			else // nur 1 Zug wählbar
			{		
				position = -1;
				trainingMode = 0;
		
			}
		}
	}
	
	/// <summary>
	/// curMatch holds the first team, the second team and the game index, which CreateMatchData and
	/// Timer read later. The score, pointer, minute and tickerTest are reset after CreateTicker and
	/// before the coroutine starts. hz 1 makes Timer's first pass play regular time.
	/// </summary>
	void StartTickerStatistik(int game)
	{		
		curMatch[0] = stat.listStatInfo[sptPara - 1][game].team1;
		curMatch[1] = stat.listStatInfo[sptPara - 1][game].team2;
		curMatch[2] = game;
		
		CreateTicker();
		goal1 = 0;
		goal2 = 0;
		tickerPointer = 0;
		tickerImg = UnityEngine.Random.Range(0, 3);
		minute = 0;
		hz = 1;
		tickerTest = new int[3];
		coroutine = Timer();
		StartCoroutine(coroutine);
						
						
						scrollPosition = Vector2.zero;
		startPosCnt = startPosSlide.Length - 1;
		status = 9;
		
		// The crowd sound plays clip 1 only when atmo is on; otherwise the atmosphere source is
		// stopped.
		if (atmo)
		{
			asAtmo.clip = aClipAtmo[1];
			asAtmo.Play();
		}
		else
		{
			asAtmo.Stop();
		}
	}
	

	/// <summary>
	/// Swaps two slots over two clicks in the current formation. para 1 addresses playerActive (the
	/// lineup) and para 2 addresses reserve. The first click stores the slot and its list, and the
	/// second swaps it with the clicked slot in any mix of lists. For example, reserve slot 3 and
	/// then lineup slot 7 swaps reserve[f,3] with playerActive[f,7].
	/// </summary>
	void SetPosNomi(int index, int para)
	{	
	
		if (position == -1)
		{
			position = index;
			setPosPara = para;
		}
		else
		{			
			if (para == 1)
			{
				if (setPosPara == 1)
				{
					int temp = team.listTeam[curTeam].playerActive[curForm, position];
					team.listTeam[curTeam].playerActive[curForm, position] = team.listTeam[curTeam].playerActive[curForm, index];
					team.listTeam[curTeam].playerActive[curForm, index] = temp;	
				}				
				else
				{
					int temp = reserve[curForm, position];
					reserve[curForm, position] = team.listTeam[curTeam].playerActive[curForm, index];
					team.listTeam[curTeam].playerActive[curForm, index] = temp;
				}
				position = -1;				
			}
			else
			{
				// Any stored list other than 2 is treated as the lineup here.
				if (setPosPara == 2)
				{
					int temp = reserve[curForm, position];
					reserve[curForm, position] = reserve[curForm, index];
					reserve[curForm, index] = temp;
				}				
				else
				{
					int temp = team.listTeam[curTeam].playerActive[curForm, position];
					team.listTeam[curTeam].playerActive[curForm, position] = reserve[curForm, index];
					reserve[curForm, index] = temp;
				}
				position = -1;
			}
		}	
	}
	
	/// <summary>
	/// Starts a fresh tournament: Data.final gets 30 entries of -1 and directMatrix is 16 by 16.
	/// </summary>
	void SetNewGame()
	{
		Data.final = new int[]{-1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1};
		Data.directMatrix = new int[16, 16];
	
		team = new Team();		
		
		int gruppe = 0;
		// Sixteen teams are split into groups of four. gruppe goes up after every fourth team, giving
		// groups 0 to 3.
		for (int i = 0; i < 16; i++)
		{
			team.AddTeam(i, gruppe, Data.teamData[i, 0], Data.teamData[i, 1]);
			if (i % 4 == 3) gruppe += 1;
		}
		
		// The player tables are flat lists of 18 players per team, so c equals team * 18 + player.
		// For example, the first player of team 2 is at 36.
		int c = 0;
		for (int i = 0; i < 16; i++)
		{
			for (int ii = 0; ii < 18; ii++)
			{
				team.AddPlayer(i, Data.playerName[c], Data.playerData[c, 0], Data.playerData[c, 1]);
				c++;
			}				
		}
		// Statistik and Calc are built on the new team object, so they must be created after all
		// teams and players have been added.
		stat = new Statistik(team, this); // Abf team, menu
		calc = new Calc(team, this, stat); // Abf team, menu
		spt = 0;
		
		scrollPosition = Vector2.zero;
		startPosCnt = startPosSlide.Length - 1;
		
		status = 7;
	}
	
	/// <summary>
	/// Loads the flag and the two kit textures by the team's index, resets scrolling, and then
	/// rolls new player data for the chosen team.
	/// </summary>
	public void SetCurTeam(int index)
	{		
		bgMenu = (Texture2D) Resources.Load("Flags/EM16_FlagLarge_" + index, typeof(Texture2D));
		curTeam = index;
		scrollPosition = Vector2.zero;
		startPosCnt = startPosSlide.Length - 1;
		status = 0;
		
		tex1 = (Texture2D) Resources.Load("Trikots/Trikot_" + index + "_A", typeof(Texture2D));		
		tex3 = (Texture2D) Resources.Load("Trikots/Trikot_" + index + "_B", typeof(Texture2D));	
		
		numColor = Data.trikotNr[curTeam];
		
		print("curTeam = " + curTeam);
		
		SetPlayerData();
	}
	
	/// <summary>
	/// Adds drag scrolling: a mouse drag inside the rect moves y against the drag delta, clamped to
	/// 0 to maxHeight, before the scroll view opens. For example, content 800 and screen 500 give a
	/// maxHeight of 300, so 290 moved by 20 ends at 300. If the content is shorter than the screen,
	/// maxHeight is negative and y ends at 0.
	/// </summary>
	Vector2 ClickScrollView(Rect aScreenRect, Vector2 aScrollPos, Rect aContentRect)
	{
		float maxHeight = aContentRect.height - aScreenRect.height;
		
		if ((Event.current.type == EventType.MouseDrag) && aScreenRect.Contains(Event.current.mousePosition))
		{
			if ((aScrollPos.y <= maxHeight) && (aScrollPos.y >= 0))
			{
				aScrollPos.y -= Event.current.delta.y;		
			}
			if (aScrollPos.y > maxHeight)
			{
				aScrollPos.y = maxHeight;				
			}
			if (aScrollPos.y < 0)
			{
				aScrollPos.y = 0;
			}
		}
		aScrollPos = GUIX.BeginScrollView(aScreenRect, aScrollPos, aContentRect);
		
		return aScrollPos;
	}
	
	/// <summary>
	/// Gives each of the 18 players a random power from 8 to 13 (Range excludes its upper bound)
	/// and clears their fit, moral and display flags before any are marked.
	/// </summary>
	public void SetPlayerData()
	{			
		for (int i = 0; i < 18; i++)
		{
			team.listTeam[curTeam].playerList[i].power = UnityEngine.Random.Range(8, 14);
			team.listTeam[curTeam].playerList[i].fit = 0;
			team.listTeam[curTeam].playerList[i].display = 0;
			team.listTeam[curTeam].playerList[i].moral = 0;
		}
		
		// Reserve anpassen
		int[] re;
		// Copies the first seven reserve entries of each of the six formations from CreateReserve
		// into reserve.
		for (int i = 0; i < 6; i++)
		{
			re = team.CreateReserve(curTeam, i);
			
			for (int ii = 0; ii < 7; ii++)
			{
				reserve[i, ii] = re[ii];
			}
		}		
		
		// zufällige Spieler wählen
		
		// Aufstellung wird gemixt
		// hier findet Vorauswahl statt
		
		int[] shuffled = new int[11];
		// A shuffled copy of the current lineup, made with 20 random swaps. It only picks players;
		// playerActive itself is unchanged.
		for (int i = 0; i < 11; i++)
		{
			shuffled[i] = team.listTeam[curTeam].playerActive[curForm, i];
		}
		for (int i = 0; i < 20; i++)
		{
			int ii = UnityEngine.Random.Range(0, 11);
			int iii = UnityEngine.Random.Range(0, 11);
			int temp = shuffled[ii];
			shuffled[ii] = shuffled[iii];
			shuffled[iii] = temp;
		}
		
		// 3
		team.listTeam[curTeam].playerList[shuffled[0]].answer = GetQuestionFit();
		// The first three slots of the shuffled copy get fitness questions and the next two get
		// moral ones.
		team.listTeam[curTeam].playerList[shuffled[0]].display = 1; // Fit
		team.listTeam[curTeam].playerList[shuffled[0]].fit = 1; // Spieler ist fit --> Pfeil nach oben !!
		
		team.listTeam[curTeam].playerList[shuffled[1]].answer = GetQuestionFit();
		team.listTeam[curTeam].playerList[shuffled[1]].display = 1; // Fit
		team.listTeam[curTeam].playerList[shuffled[1]].fit = 1; // Spieler ist fit --> Pfeil nach oben !!
	
		team.listTeam[curTeam].playerList[shuffled[2]].answer = GetQuestionFit();
		team.listTeam[curTeam].playerList[shuffled[2]].display = 1; // Fit
		team.listTeam[curTeam].playerList[shuffled[2]].fit = 1; // Spieler ist fit --> Pfeil nach oben !!
		
		// 2
		team.listTeam[curTeam].playerList[shuffled[3]].answer = GetQuestionMoral();
		team.listTeam[curTeam].playerList[shuffled[3]].display = 2; // Moral
		team.listTeam[curTeam].playerList[shuffled[3]].moral = 1;
		
		team.listTeam[curTeam].playerList[shuffled[4]].answer = GetQuestionMoral();
		team.listTeam[curTeam].playerList[shuffled[4]].display = 2; // Moral
		team.listTeam[curTeam].playerList[shuffled[4]].moral = 1;

		// One random reserve player of the current formation also gets a moral question.
		int r = reserve[curForm, UnityEngine.Random.Range(0, 7)];
		team.listTeam[curTeam].playerList[r].answer = GetQuestionMoral();
		team.listTeam[curTeam].playerList[r].display = 2; // Moral
		team.listTeam[curTeam].playerList[r].moral = 1;
	}
	
	// fitnessFrage
	public int[] GetQuestionFit()
	{
		int[] re = new int[5];
		int[] questions = new int[]{0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17}; // zufällige Frage gewählt wird
		for (int i = 0; i < 20; i++)
		{
			int ii = UnityEngine.Random.Range(0, questions.Length);
			int iii = UnityEngine.Random.Range(0, questions.Length);
			int temp = questions[ii];
			questions[ii] = questions[iii];
			questions[iii] = temp;
		}
		int pick = UnityEngine.Random.Range(0, 3);
		re[0] = questions[0];
		re[1] = questions[1];
		re[2] = questions[2];
		re[4] = questions[pick];
		string[] s = Data.antwortFit[re[4], 2].Split(','); // richtige Antwort
		pick = UnityEngine.Random.Range(0, s.Length);
		re[3] = int.Parse(s[pick]);
		return re;
	}
	
	// andere Fragen
	public int[] GetQuestionMoral()
	{
		// Builds the same record as GetQuestionFit, drawing from 7 moral questions and taking
		// answers from antwortMoral.
		int[] re = new int[5];
		int[] questions = new int[]{0, 1, 2, 3, 4, 5, 6}; // zufällige Frage gewählt wird
		for (int i = 0; i < 20; i++)
		{
			int ii = UnityEngine.Random.Range(0, questions.Length);
			int iii = UnityEngine.Random.Range(0, questions.Length);
			int temp = questions[ii];
			questions[ii] = questions[iii];
			questions[iii] = temp;
		}
		
		int pick = UnityEngine.Random.Range(0, 3);
		re[0] = questions[0];
		re[1] = questions[1];
		re[2] = questions[2];
		re[4] = questions[pick];
		string[] s = Data.antwortMoral[re[4], 2].Split(','); // richtige Antwort
		pick = UnityEngine.Random.Range(0, s.Length);
		re[3] = int.Parse(s[pick]);
		
		return re;
	}
	

	/// <summary>
	/// Turns all five pitches off and then turns on platz[stadion mod 5] for values 0 to 9, so 7
	/// shows platz[2]. Any other value leaves all five off.
	/// </summary>
	void SetStadion(int stadion)
	{
		print("stadion = " + stadion);
		platz[0].SetActive(false);
		platz[1].SetActive(false);
		platz[2].SetActive(false);
		platz[3].SetActive(false);
		platz[4].SetActive(false);
		
		if (stadion == 0)
		{
			platz[0].SetActive(true);
		}
		else if (stadion == 1)
		{
			platz[1].SetActive(true);
		}
		else if (stadion == 2)
		{
			platz[2].SetActive(true);
		}
		else if (stadion == 3)
		{
			platz[3].SetActive(true);
		}
		else if (stadion == 4)
		{
			platz[4].SetActive(true);
		}
		
		else if (stadion == 5)
		{
			platz[0].SetActive(true);
		}
		else if (stadion == 6)
		{
			platz[1].SetActive(true);
		}
		else if (stadion == 7)
		{
			platz[2].SetActive(true);
		}
		else if (stadion == 8)
		{
			platz[3].SetActive(true);
		}
		else if (stadion == 9)
		{
			platz[4].SetActive(true);
		}
	}
	
}
