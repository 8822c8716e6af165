/*
 * Stores each finished match as a StatInfo in one of seven lists indexed by menu.spt, and Menu
 * later reads them to rebuild tickers. SetStat copies the result, takes both teams' current power
 * and formation from Team, and picks a stadium from the fixture tables or at random.
 */
using UnityEngine;
using System.Collections.Generic;

public class Statistik
{
	public Team team;
	public Menu menu;
	
	public List<List<StatInfo>> listStatInfo = new List<List<StatInfo>>();
	
	public Statistik(Team pTeam, Menu pMenu)
	{
		team = pTeam;
		menu = pMenu;
		listStatInfo = new List<List<StatInfo>>();
		
		// Seven lists, one per stage value of menu.spt; SetStat would fail for an index outside 0
		// to 6.
		for(int i = 0; i < 7; i++)
		{
			listStatInfo.Add(new List<StatInfo>());
		}
	}
	
	public class StatPlayerInfo
	{
		public int team;
	}
	
	public class ProgressItem
	{
		public int min;
		public int player;
		public int action;
		public int type;
	}
	public class StatInfo
	{
		public int team1;
		public int team2;
		public int tor1;
		public int tor2;
		public int form1;
		public int form2;
		public int power1;
		public int power2;
		public Color trikot1;
		public Color trikot2;
		public int stadion;
		public List<int[]> progress;
		public List<int[]> progressVerl;
		public List<int[]> elfmeter;
		public int[] matchTime;
		public int[] cards;
		
		public List<StatPlayerInfo> playerList;
	}	
	
	public void SetStat(int team1, int team2, int tor1, int tor2, int form1, int form2, Color trikot1, Color trikot2, List<int[]> progress, List<int[]> progressVerl, List<int[]> elfmeter, int[] matchTime, int[] cards)
	{			
		StatInfo info = new StatInfo();
		info.team1 = team1;
		info.team2 = team2;
		info.tor1 = tor1;
		info.tor2 = tor2;
		info.power1 = team.listTeam[team1].power;
		info.power2 = team.listTeam[team2].power;
		info.form1 = team.listTeam[team1].form;
		info.form2 = team.listTeam[team2].form;
		info.trikot1 = trikot1;
		info.trikot2 = trikot2;
		// The caller's lists and arrays are stored as references, so later changes to them show in
		// the record.
		info.progress = progress;
		info.progressVerl = progressVerl;
		info.elfmeter = elfmeter;
		info.matchTime = matchTime;
		info.cards = cards;
		
		// The number of matches already stored for this stage picks the fixture row.
		int cntList = listStatInfo[menu.spt].Count;
		int stadionTemp = 0;
		int zahl = 0;
		// spt 5 uses row 0 + count, spt 4 row 2 + count and spt 3 row 4 + count, the finalTermin
		// layout. The stadium is the third '|'-separated field.
		if(menu.spt > 2) // finalrunde
		{
			if(menu.spt == 5) zahl = 0 + cntList;
			else if(menu.spt == 4) zahl = 2 + cntList;
			else if(menu.spt == 3) zahl = 4 + cntList;
			string[] sTermin = Data.finalTermin[zahl,0].Split(new char[]{'|'});
			stadionTemp = int.Parse(sTermin[2]);
		}
		else
		{
			if(menu.emModus == 2)
				stadionTemp = Random.Range(0,10);
			else
			{
				for(int i = 0; i < Data.sptMatch.GetLength(0); i++)
				{
					// Looks for the row whose first column is the stage and whose second is the
					// stored count; if none matches, zahl stays 0.
					if(Data.sptMatch[i,0] == menu.spt && Data.sptMatch[i,1] == cntList)
					{
						zahl = i;
						break;
					}
				}
				string[] sTermin = Data.groupTermin[zahl,0].Split(new char[]{'|'});
				stadionTemp = int.Parse(sTermin[2]);
			}
		}
		info.stadion = stadionTemp;
		listStatInfo[menu.spt].Add(info);
	}
}
