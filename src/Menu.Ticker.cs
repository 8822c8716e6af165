/*
 * Turns a stored match record into three ticker lists (regular time, extra time, penalties), rates
 * the coach's line-up with stars and sets the team's power, and handles the share, store-rating,
 * high-score and smiley-button actions. CreateTicker reads the record that Statistik.SetStat
 * stored at listStatInfo[sptPara-1][curMatch[2]]. CalcStars fills stern[0..3] and, when powerEcht
 * is set, bumps coachData counters and writes the team's power. GetHighScore hands over to the hs
 * object, which sends the request.
 */
using UnityEngine;
using System.Collections.Generic;

public partial class Menu : MonoBehaviour {

	public class GUIX
	{		
		/// <summary>
		/// Opens an outer group clipped to viewArea, then an inner group moved to scrollPosition.y,
		/// so content drawn between this call and EndScrollView is shifted by that amount; with y =
		/// -120 it moves up 120 px. contentRect is a struct, so the change stays local, and
		/// scrollPosition comes back unchanged.
		/// </summary>
		public static Vector2 BeginScrollView(Rect viewArea, Vector2 scrollPosition, Rect contentRect)
		{
			GUI.BeginGroup(viewArea);
			contentRect.y = scrollPosition.y;
			Debug.Log("contentRect.y = " + contentRect.y);
			GUI.BeginGroup(contentRect);
			return scrollPosition;
		}
		
		/// <summary>
		/// Closes both groups opened by BeginScrollView, so every BeginScrollView call needs
		/// exactly one EndScrollView call after it.
		/// </summary>
		public static void EndScrollView()
		{
			GUI.EndGroup();
			GUI.EndGroup();
		}
	}
	
	/// <summary>
	/// One ticker line. CreateTicker sets type to 0 for info, 1 win, 2 loose, 3 foul, 7 substituted
	/// out and 8 substituted in, and copies status only onto type 0 items.
	/// </summary>
	public class TickerItem
	{
		public string info;
		public int type;
		public int team;
		public int status;
		public int action;
		public int min;
		public int elfer;
		public string stand;
		public string pos;
		public string lfn;
	}

	/// <summary>
	/// Rebuilds the three ticker lists from scratch on each call. Each progress record reads as
	/// [minute, player index, team index, action, status, substitution flag]. Example: {23, 4, 1,
	/// 7, 1, 0} adds a type 0 item with team 1's name and goalScene[action[7,0]], then a type 1
	/// item with player 4's name and goalScene[action[7,1]].
	/// </summary>
	public void CreateTicker()
	{		
		// tickerShow is only emptied here, so it is not filled from the match record.
		ticker = new List<TickerItem>();
		tickerVerl = new List<TickerItem>();
		tickerElfer = new List<TickerItem>();
		tickerShow = new List<TickerItem>();
		matchTime = new int[2];
		
		winShow = true;
		winSound = true;
		startFinalPos = -2000;
		// Stadium, match time and kit colours all come from the same stored record, so the record
		// must exist before the ticker is built.
		SetStadion(stat.listStatInfo[sptPara-1][curMatch[2]].stadion);
		matchTime = stat.listStatInfo[sptPara-1][curMatch[2]].matchTime;
		aniScript.SetColor(stat.listStatInfo[sptPara-1][curMatch[2]].trikot1, stat.listStatInfo[sptPara-1][curMatch[2]].trikot2);
		
		for(int i = 0; i < stat.listStatInfo[sptPara-1][curMatch[2]].progress.Count; i++)
		{			
			TickerItem item;
			int[] aProgress = stat.listStatInfo[sptPara-1][curMatch[2]].progress[i];
			// A nonzero flag marks a substitution: 1 gives type 7 and 2 gives type 8. Any other
			// nonzero value leaves type 0 with only the name line.
			if(aProgress[5] != 0) // Auswechselung
			{
				item = new TickerItem();
				item.min = aProgress[0];
				item.team = aProgress[2];
				item.action = aProgress[3];
				string temp = "" + aProgress[0] + ". Min. " + team.listTeam[aProgress[2]].playerList[aProgress[1]].name + " (" + Data.teamName[team.listTeam[aProgress[2]].id, language] + ")\n"; 
				if(aProgress[5] == 1) 
				{
					temp += Data.btnLabel[25, language]; // Ausgewechselt
					item.type = 7;
				}
				else if(aProgress[5] == 2) 
				{
					temp += Data.btnLabel[26, language]; // Eingewechselt
					item.type = 8;
				}
				
				item.info = temp;
				ticker.Add(item);
			}
			else
			{
				item = new TickerItem();
				item.min = aProgress[0];
				item.team = aProgress[2];
				item.action = aProgress[3];
				item.type = 0; // info
				item.status = aProgress[4];
				string temp = "" + aProgress[0] + ". Min. " + Data.teamName[team.listTeam[aProgress[2]].id, language] + "\n";
				// Column 0 of the action row picks the opening text; columns 1 to 3 pick the
				// follow-up text for status 1 to 3.
				temp += Data.goalScene[Data.action[aProgress[3],0], language];
				item.info = temp;
				ticker.Add(item);				
								
				// Status 0 or any value above 3 adds only the info item.
				if(aProgress[4] == 1)
				{
					item = new TickerItem();
					item.min = aProgress[0];
					item.team = aProgress[2];
					item.action = aProgress[3];
					item.type = 1; // win
					temp = "" + aProgress[0] + ". Min. " + team.listTeam[aProgress[2]].playerList[aProgress[1]].name + " (" + Data.teamName[team.listTeam[aProgress[2]].id, language] + ")\n"; 
					temp += Data.goalScene[Data.action[aProgress[3],1], language];
					item.info = temp;
					ticker.Add(item);
				}
				else if(aProgress[4] == 2)
				{
					item = new TickerItem();
					item.min = aProgress[0];
					item.team = aProgress[2];
					item.action = aProgress[3];
					item.type = 2; // loose
					temp = "" + aProgress[0] + ". Min. " + team.listTeam[aProgress[2]].playerList[aProgress[1]].name + " (" + Data.teamName[team.listTeam[aProgress[2]].id, language] + ")\n"; 
					temp += Data.goalScene[Data.action[aProgress[3],2], language];
					item.info = temp;
					ticker.Add(item);
				}
				else if(aProgress[4] == 3)
				{
					item = new TickerItem();
					item.min = aProgress[0];
					item.team = aProgress[2];
					item.action = aProgress[3];
					item.type = 3; // foul
					temp = "" + aProgress[0] + ". Min. " + team.listTeam[aProgress[2]].playerList[aProgress[1]].name + " (" + Data.teamName[team.listTeam[aProgress[2]].id, language] + ")\n"; 
					temp += Data.goalScene[Data.action[aProgress[3],3], language];
					item.info = temp;
					ticker.Add(item);
				}
			}
		}
		
		// Extra-time events go through the same steps but end up in tickerVerl.
		for(int i = 0; i < stat.listStatInfo[sptPara-1][curMatch[2]].progressVerl.Count; i++)
		{			
			TickerItem item;
			int[] aProgress = stat.listStatInfo[sptPara-1][curMatch[2]].progressVerl[i];
			if(aProgress[5] != 0) // Auswechselung
			{
				item = new TickerItem();
				item.min = aProgress[0];
				item.team = aProgress[2];
				item.action = aProgress[3];
				string temp = "" + aProgress[0] + ". Min. " + team.listTeam[aProgress[2]].playerList[aProgress[1]].name + " (" + Data.teamName[team.listTeam[aProgress[2]].id, language] + ")\n"; 
				if(aProgress[5] == 1) 
				{
					temp += Data.btnLabel[25, language]; // Ausgewechselt
					item.type = 7;
				}
				else if(aProgress[5] == 2) 
				{
					temp += Data.btnLabel[26, language]; // Eingewechselt
					item.type = 8;
				}
				
				item.info = temp;
				tickerVerl.Add(item);
			}
			else
			{
				item = new TickerItem();
				item.min = aProgress[0];
				item.team = aProgress[2];
				item.action = aProgress[3];
				item.type = 0; // info
				item.status = aProgress[4];
				string temp = "" + aProgress[0] + ". Min. " + Data.teamName[team.listTeam[aProgress[2]].id, language] + "\n";
				temp += Data.goalScene[Data.action[aProgress[3],0], language];
				item.info = temp;
				tickerVerl.Add(item);				
								
				if(aProgress[4] == 1)
				{
					item = new TickerItem();
					item.min = aProgress[0];
					item.team = aProgress[2];
					item.action = aProgress[3];
					item.type = 1; // win
					temp = "" + aProgress[0] + ". Min. " + team.listTeam[aProgress[2]].playerList[aProgress[1]].name + " (" + Data.teamName[team.listTeam[aProgress[2]].id, language] + ")\n"; 
					temp += Data.goalScene[Data.action[aProgress[3],1], language];
					item.info = temp;
					tickerVerl.Add(item);
				}
				else if(aProgress[4] == 2)
				{
					item = new TickerItem();
					item.min = aProgress[0];
					item.team = aProgress[2];
					item.action = aProgress[3];
					item.type = 2; // loose
					temp = "" + aProgress[0] + ". Min. " + team.listTeam[aProgress[2]].playerList[aProgress[1]].name + " (" + Data.teamName[team.listTeam[aProgress[2]].id, language] + ")\n"; 
					temp += Data.goalScene[Data.action[aProgress[3],2], language];
					item.info = temp;
					tickerVerl.Add(item);
				}
				else if(aProgress[4] == 3)
				{
					item = new TickerItem();
					item.min = aProgress[0];
					item.team = aProgress[2];
					item.action = aProgress[3];
					item.type = 3; // foul
					temp = "" + aProgress[0] + ". Min. " + team.listTeam[aProgress[2]].playerList[aProgress[1]].name + " (" + Data.teamName[team.listTeam[aProgress[2]].id, language] + ")\n"; 
					temp += Data.goalScene[Data.action[aProgress[3],3], language];
					item.info = temp;
					tickerVerl.Add(item);
				}
			}
		}
		
		// Penalty records use the same layout, but field 0 is shown as the kick number before
		// btnLabel[27], and the follow-up items leave out the minute prefix.
		for(int i = 0; i < stat.listStatInfo[sptPara-1][curMatch[2]].elfmeter.Count; i++)
		{			
			TickerItem item;
			int[] aElfmeter = stat.listStatInfo[sptPara-1][curMatch[2]].elfmeter[i];
			item = new TickerItem();
			item.min = aElfmeter[0];
			item.team = aElfmeter[2];
			item.action = aElfmeter[3];
			item.type = 0; // info
			string temp = "" + aElfmeter[0] + ". " + Data.btnLabel[27, language] + " " + Data.teamName[team.listTeam[aElfmeter[2]].id, language] + "\n";
			temp += Data.goalScene[Data.action[aElfmeter[3],0], language];
			item.info = temp;
			item.status = aElfmeter[4];
			tickerElfer.Add(item);

			if(aElfmeter[4] == 1)
			{
				item = new TickerItem();
				item.min = aElfmeter[0];
				item.team = aElfmeter[2];
				item.action = aElfmeter[3];
				item.type = 1; // win
				temp = "" + team.listTeam[aElfmeter[2]].playerList[aElfmeter[1]].name + " (" + Data.teamName[team.listTeam[aElfmeter[2]].id, language] + ")\n"; 
				temp += Data.goalScene[Data.action[aElfmeter[3],1], language];
				item.info = temp;
				tickerElfer.Add(item);
			}
			else if(aElfmeter[4] == 2)
			{
				item = new TickerItem();
				item.min = aElfmeter[0];
				item.team = aElfmeter[2];
				item.action = aElfmeter[3];
				item.type = 2; // loose
				temp = "" + team.listTeam[aElfmeter[2]].playerList[aElfmeter[1]].name + " (" + Data.teamName[team.listTeam[aElfmeter[2]].id, language] + ")\n"; 
				temp += Data.goalScene[Data.action[aElfmeter[3],2], language];
				item.info = temp;
				tickerElfer.Add(item);
			}
			else if(aElfmeter[4] == 3)
			{
				item = new TickerItem();
				item.min = aElfmeter[0];
				item.team = aElfmeter[2];
				item.action = aElfmeter[3];
				item.type = 3; // foul
				temp = "" + team.listTeam[aElfmeter[2]].playerList[aElfmeter[1]].name + " (" + Data.teamName[team.listTeam[aElfmeter[2]].id, language] + ")\n"; 
				temp += Data.goalScene[Data.action[aElfmeter[3],3], language];
				item.info = temp;
				tickerElfer.Add(item);
			}
		}
	}
	
	/// <summary>
	/// Scores three parts worth 6, 4 or 2 stars each: fit against the opponent, best choice of
	/// players, and the squad's fitness and morale. The sum, at most 18, maps to stern[3] from 0 to
	/// 5. Example: 6 + 4 + 6 = 16 gives 4. Counters in coachData and curCoachData go up only when
	/// powerEcht is set and emModus is not 2.
	/// </summary>
	public void CalcStars()
	{
		if(spt == 0 && powerEcht)
		{
      // On stage 0 with powerEcht set, the counters for the current run are reset.
      Data.curCoachData = new int[30];
    }
		// Any of the seven reserve slots whose player has yellow == 2 is reset to 0 before rating.
		for(int i=0; i < 7; i++)
			if(team.listTeam[curTeam].playerList[reserve[curForm,i]].yellow == 2)
				team.listTeam[curTeam].playerList[reserve[curForm,i]].yellow = 0;
				
		int t;
		// The opponent is whichever match side curTeam is not; its teamData column 1 is passed to
		// GetNomiOk.
		if(curTeam == curMatch[0])
			t = team.GetNomiOk(curForm, Data.teamData[curMatch[1],1]);
		else	
			t = team.GetNomiOk(curForm, Data.teamData[curMatch[0],1]);
	
		// Only 100, 75 and 50 are handled here, so any other result leaves stern[0] with its
		// earlier value.
		if(t==100)
		{
			
			stern[0] = 6;
			if(powerEcht && emModus != 2)
			{
				Data.coachData[10]++;
				Data.curCoachData[10]++;
			}
		}
		else if(t==75)
		{
			stern[0] = 4;
			if(powerEcht && emModus != 2)
			{
				Data.coachData[11]++;
				Data.curCoachData[11]++;
			}
		}
		else if(t==50)
		{
			stern[0] = 2;
			if(powerEcht && emModus != 2)
			{
				Data.coachData[12]++;
				Data.curCoachData[12]++;
			}
		}
	
		// Copies the formation's seven reserve indices into a plain array for GetOptiNomi.
		int[] formTemp = new int[7];
		for(int i=0; i < 7; i++)
			formTemp[i] = reserve[curForm,i];

		t = team.GetOptiNomi(curTeam,curForm, formTemp); 
	
		if(t==11)
		{
			stern[1] = 6;
			if(powerEcht && emModus != 2)
			{
				Data.coachData[13]++;
				Data.curCoachData[13]++;
			}
		}
		else if(t==10)
		{
			stern[1] = 4;
			if(powerEcht && emModus != 2)
			{
				Data.coachData[14]++;
				Data.curCoachData[14]++;
			}
		}
		else
		{
			stern[1] = 2;
			if(powerEcht && emModus != 2)
			{
				Data.coachData[15]++;
				Data.curCoachData[15]++;
			}
		}
	
		t = 0;
			
		// Counts fit == 0 and morale == 0 across the first 18 players, so 36 means both are zero
		// for every player.
		for(int i=0; i < 18; i++)
		{
			if(team.listTeam[curTeam].playerList[i].fit == 0)
				t++;
			if(team.listTeam[curTeam].playerList[i].moral == 0)
				t++;
		}
		
		if(t == 36)
		{
			stern[2] = 6;
			if(powerEcht && emModus != 2)
			{
				Data.coachData[16]++;
				Data.curCoachData[16]++;
			}
		}
		else if(t == 35)
		{
			stern[2] = 4;
			if(powerEcht && emModus != 2)
			{
				Data.coachData[17]++;
				Data.curCoachData[17]++;
			}
		}
		else
		{
			stern[2] = 2;
			if(powerEcht && emModus != 2)
			{
				Data.coachData[18]++;
				Data.curCoachData[18]++;
			}
		}
		
		t = stern[0] + stern[1] + stern[2];
	
		if(t>= 18)
			stern[3] = 5;
		else if(t >= 16)
			stern[3] = 4;
		else if(t >= 14)
			stern[3] = 3;
		else if(t >= 12)
			stern[3] = 2;
		else if(t >= 10)
			stern[3] = 1;
		else
			stern[3] = 0;
		
		team.listTeam[curTeam].form = curForm;
		// The logged value is the star sum t, not the power value.
		Debug.Log("power = " + t);
		if(powerEcht)
		{
			// These are the same thresholds as stern[3], except that the top step needs exactly
			// 18.
			if(t == 18) 
				team.listTeam[curTeam].power = 5;
			else if(t >= 16)
				team.listTeam[curTeam].power = 4;
			else if(t >= 14)
				team.listTeam[curTeam].power = 3;
			else if(t >= 12)
				team.listTeam[curTeam].power = 2;
			else if(t >= 10)
				team.listTeam[curTeam].power = 1;
			else
				team.listTeam[curTeam].power = 0;
		}
		else
		{
			// Without powerEcht, the rating is ignored and both power and stern[3] are forced to
			// 5.
			team.listTeam[curTeam].power = 5;
			stern[3] = 5;
		}
		
		// Loads the opponent's kit texture, using the same side choice as above.
		if(curTeam == curMatch[0])
			tex2 = Resources.Load<Texture2D>("Trikots/Trikot_" + curMatch[1] + "_A");
		else	
			tex2 = Resources.Load<Texture2D>("Trikots/Trikot_" + curMatch[0] + "_A");
				
	}
	
	/// <summary>
	/// Only text and the chooser title reach the Android share intent.
	/// </summary>
	public void ShareText(string text)
	{
		NativeShare nativeShare = new NativeShare();
 		nativeShare.Share(text, "imagePath", "url", "subject");
	
	}
	
	
	/// <summary>
	/// Opens the Play Store page of the pro or the free package, depending on proVersion.
	/// </summary>
	public void GetRate()
	{
		if(proVersion)
		{
			Application.OpenURL("market://details?id=com.example.soccerpro");
		}
		else
		{
			Application.OpenURL("market://details?id=com.example.soccer");
		}
	}
	
	public class NativeShare : MonoBehaviour {
		
		public string ScreenshotName = "screenshot.png";
		public void ShareScreenshotWithText(string text)
		{	
			// The path uses the same file name that is passed to CaptureScreenshot, placed under
			// persistentDataPath.
			string screenShotPath = Application.persistentDataPath + "/" + ScreenshotName;
			Application.CaptureScreenshot(ScreenshotName);
			Share(text, screenShotPath, string.Empty, string.Empty);
		}
		
		/// <summary>
		/// Builds an ACTION_SEND intent of type text/plain carrying shareText, wraps it in a
		/// chooser titled with subject, and starts it from Unity's current activity.
		/// </summary>
		public void Share(string shareText, string imagePath, string url, string subject = "")
		{
			AndroidJavaClass intentClass = new AndroidJavaClass("android.content.Intent");
			AndroidJavaObject intentObject = new AndroidJavaObject("android.content.Intent");
			// Call<AndroidJavaObject> is used because setAction and putExtra return the Intent
			// itself.
			intentObject.Call<AndroidJavaObject>("setAction", intentClass.GetStatic<string>("ACTION_SEND"));
			intentObject.Call<AndroidJavaObject>("setType", "text/plain");
			intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_TITLE"), "title");
			intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_TEXT"), shareText);
			AndroidJavaClass unity = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			AndroidJavaObject currentActivity = unity.GetStatic<AndroidJavaObject> ("currentActivity");
			//This code block is to set chooser title
			AndroidJavaObject chooser = intentClass.CallStatic<AndroidJavaObject>("createChooser", intentObject, subject);
			currentActivity.Call("startActivity", chooser);
		}

	}

	/// <summary>
	/// The language is copied to hs before GetScore so the request uses it. The scroll position and
	/// slide counter are then reset, and status is set to 200.
	/// </summary>
	private void GetHighScore()
	{
		hs.language = language;
		hs.GetScore();
		scrollPosition = Vector2.zero;
		startPosCnt = startPosSlide.Length-1;
		status = 200;
	}

	/// <summary>
	/// The three buttons start at 0, 2 and 4, and the chosen one moves up to the next odd value.
	/// For example, para 1 gives 0, 3 and 4. A para outside 0 to 2 leaves all three at their start
	/// values.
	/// </summary>
	private void SetButton(int para)
	{
		smileyBtn0 = 0;
		smileyBtn1 = 2;
		smileyBtn2 = 4;
		if(para == 0)
			smileyBtn0 = 1;
		else if(para == 1)
			smileyBtn1 = 3;
		else if(para == 2)
			smileyBtn2 = 5;
	}
}
