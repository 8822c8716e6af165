/*
 * Holds every team and player of a tournament in flat lists and derives ordered views from them.
 * Teams are addressed by their position in listTeam and players by their position in a team's
 * playerList, so AddTeam must run before AddPlayer for that index, and playerActive rows store
 * player positions. Ranking methods rebuild listPlayer or sortListTeam from scratch and sort a
 * copy with one of the nested comparers, whose orders also read the static arrays on Data.
 * GetOpponents reads pairings from Data, while CreateReserve, GetOptiNomi and GetNomiOk score
 * line-ups from the same index scheme.
 */
using System;
using System.Collections;
using System.Collections.Generic;


public class Team
{
	/// <summary>
	/// The same object sits in its team's playerList, in listPlayer and in sortListPlayer, so stats
	/// written through one list show in all of them.
	/// </summary>
	public class PlayerInfo
	{
		public int id;
		public int team;
		public int nr;
		public int pos;
		public string name;
		public int goals;
		public int moral;
		public int fit;
		public int display;
		public int[] answer;
		/// <summary>
		/// Starts at 10 in AddPlayer; GetOptiNomi compares it between a starter and the reserves.
		/// </summary>
		public int power;
		public int error;
		/// <summary>
		/// holdSum and notHoldSum together give the shots a keeper faced when AllKeepers computes
		/// holdPercent.
		/// </summary>
		public int holdSum;
		public int notHoldSum;
		/// <summary>
		/// Derived only in AllKeepers, so it is stale until that method runs again.
		/// </summary>
		public int holdPercent;
		public int yellowMatch;
		/// <summary>
		/// A nonzero value stops a reserve from counting against a starter in GetOptiNomi;
		/// ResetYellow clears it together with yellowMatch.
		/// </summary>
		public int yellow;
		public int yellowSum;
		public int redSum;
	}

	public class TeamInfo
	{
		public int id;
		/// <summary>
		/// Both table comparers use goals1 minus goals2 as goal difference, and goals1 alone is a
		/// further tiebreak.
		/// </summary>
		public int goals1;
		public int goals2;
		public int goals3;
		public int goals4;
		public int score;
		public int gruppe;
		public int form;
		public int power;
		public int s;
		public int u;
		public int n;
		public List<PlayerInfo> playerList;
		public List<int> matchPlayer;
		/// <summary>
		/// Six rows, each listing the playerList indices of the eleven starters for one line-up;
		/// the initializer runs per instance, so every TeamInfo owns its copy, and by default the
		/// first eleven players added start in every row.
		/// </summary>
		public int[,] playerActive = 
		{
			{0,1,2,3,4,5,6,7,8,9,10},
			{0,1,2,3,4,5,6,7,8,9,10},
			{0,1,2,3,4,5,6,7,8,9,10},
			{0,1,2,3,4,5,6,7,8,9,10},
			{0,1,2,3,4,5,6,7,8,9,10},
			{0,1,2,3,4,5,6,7,8,9,10}
		};		
	}

	/// <summary>
	/// Replaced rather than cleared by AllPlayers, AllKeepers and ResetYellow; after ResetYellow it
	/// is empty.
	/// </summary>
	public List<PlayerInfo> listPlayer = new List<PlayerInfo>();
	public List<PlayerInfo> sortListPlayer = new List<PlayerInfo>();

	public List<TeamInfo> listTeam = new List<TeamInfo>();
	public List<TeamInfo> listGroupTeam = new List<TeamInfo>();
	/// <summary>
	/// Each sort method assigns a new list here, so any reference kept earlier, as in groupList,
	/// keeps its old content.
	/// </summary>
	public List<TeamInfo> sortListTeam = new List<TeamInfo>();
	public List<TeamInfo> pool3 = new List<TeamInfo>();
	public List<List<TeamInfo>> groupList = new List<List<TeamInfo>>();

	public Team()
	{


	}


	public void AddTeam(int id, int gruppe, int power, int form)
	{
		// The team's index in listTeam is its call order, and that index is what the team argument
		// means elsewhere, while id is the key the comparers use for Data lookups.
		TeamInfo newTeam = new TeamInfo();
		newTeam.id = id;
		newTeam.playerList = new List<PlayerInfo>();
		newTeam.gruppe = gruppe;
		newTeam.power = power;
		newTeam.form = form;
		listTeam.Add(newTeam);	

	}

	// ********************
	public void AddPlayer(int team, string name, int pos, int nr)
	{
		// team must be an index already created by AddTeam; the player's index in playerList is
		// its order of adding, which is what playerActive and reserve arrays hold.
		PlayerInfo newPlayer = new PlayerInfo();
		newPlayer.team = team;
		newPlayer.pos = pos;
		newPlayer.nr = nr;
		newPlayer.name = name;
		newPlayer.goals = 0;
		newPlayer.moral = 0;
		newPlayer.fit = 0;
		newPlayer.power = 10;
		listTeam[team].playerList.Add(newPlayer);	

	}
	
	// *********************
	public int[] CreateReserve(int team, int curNomi)
	{
		// *** RESERVE:
		int[] reserve = new int[7];
		// Collects, in ascending order, every index 0 to 17 missing from row curNomi of
		// playerActive; with eleven distinct starters below 18 exactly seven remain, so the
		// default row 0..10 yields {11,12,13,14,15,16,17}.
		int j = 0;
		for(int l=0; l<18; l++)
		{
			bool found = false;
			for(int k=0; k<11; k++) 
			{
				if(listTeam[team].playerActive[curNomi,k] == l)
				{
					found = true;
				}
			}
			if(!found)
			{
				// *** NICHT AKTIV:
				reserve[j] = l;
				j++;
			}
		}
		return reserve;
	}

	// ********************************
	public int[] GetOpponents(int team, int spt)
	{
		// Returns the two teams of the pairing that contains team, then a slot number; all three
		// stay -1 when no pairing matches. For spt 0 to 2, rows g*6+spt*2 and the next one of
		// Data.groupData hold the two pairings of that round for group g.
		int j=0;
		int[] gegner = {-1,-1,-1};
		if(spt < 3)
		{
			int g = listTeam[team].gruppe;
			// The four checks run in order, so a later match overwrites an earlier one.
			if(Data.groupData[(g*6) + (spt*2),0] == team)
			{
				gegner[0] = Data.groupData[(g*6) + (spt*2),0];
				gegner[1] = Data.groupData[(g*6) + (spt*2),1];
				gegner[2] = 0;
			}
			if(Data.groupData[(g*6) + (spt*2),1] == team)
			{
				gegner[0] = Data.groupData[(g*6) + (spt*2),0];
				gegner[1] = Data.groupData[(g*6) + (spt*2),1];
				gegner[2] = 0;
			}

			if(Data.groupData[(g*6) + (spt*2)+1,0] == team)
			{
				gegner[0] = Data.groupData[(g*6) + (spt*2)+1,0];
				gegner[1] = Data.groupData[(g*6) + (spt*2)+1,1];
				gegner[2] = 1;
			}
			if(Data.groupData[(g*6) + (spt*2)+1,1] == team)
			{
				gegner[0] = Data.groupData[(g*6) + (spt*2)+1,0];
				gegner[1] = Data.groupData[(g*6) + (spt*2)+1,1];
				gegner[2] = 1;
			}
			// The slot is 0 or 1 for the first or second row, offset by g*2; g = 1 and spt = 2
			// check rows 10 and 11, and team in row 11 gives {groupData[11,0], groupData[11,1],
			// 3}. If team is in neither row the slot still becomes g*2.
			gegner[2] += g*2;
		}
		else if(spt == 3)
		{
			// Pairings are consecutive pairs of Data.final: indices 8 to 15 for spt 3, 4 to 7 for
			// spt 4 and 0 to 3 for any higher spt; j counts pairs passed, so team at final[10]
			// gives slot 1.
			for(int i=8; i<16; i+=2)
			{
				if(Data.final[i] == team || Data.final[i+1] == team)
				{
					gegner[0] = Data.final[i];
					gegner[1] = Data.final[i+1];
					gegner[2] = j;
					break;
				}
				j++;
			}
		}
		else if(spt == 4)
		{
			for(int i=4; i<8; i+=2)
			{
				if(Data.final[i] == team || Data.final[i+1] == team)
				{
					gegner[0] = Data.final[i];
					gegner[1] = Data.final[i+1];
					gegner[2] = j;
					break;
				}
				j++;
			}
		}
		else
		{
			for(int i=0; i<4; i+=2)
			{
				if(Data.final[i] == team || Data.final[i+1] == team)
				{
					gegner[0] = Data.final[i];
					gegner[1] = Data.final[i+1];
					gegner[2] = j;
					break;
				}
				j++;
			}
		}
		return gegner;
	}
	

	// ********************
	public void AllPlayers()
	{
		// Rebuilds listPlayer in team then squad order and sorts a copy by goals, most first;
		// List.Sort is unstable, so players with equal goals may come out in any order.
		listPlayer = new List<PlayerInfo>();
		for(int i=0; i<listTeam.Count; i++)
		{
			for(int j=0; j<(listTeam[i].playerList.Count); j++)
			{					
				listPlayer.Add(listTeam[i].playerList[j]);
			}
		}

		this.sortListPlayer = new List<PlayerInfo>(this.listPlayer);
		this.sortListPlayer.Sort(new PlayerListComparer());

	}


	// ********************
	public void AllKeepers()
	{
		// Keeps only players with pos 0 and refreshes their holdPercent on the shared objects
		// before sorting a copy with KeeperListComparer.
		listPlayer = new List<PlayerInfo>();
		for(int i=0; i<listTeam.Count; i++)
		{
			for(int j=0; j<(listTeam[i].playerList.Count); j++)
			{	
				if(listTeam[i].playerList[j].pos == 0)
				{
					int ges = listTeam[i].playerList[j].holdSum + listTeam[i].playerList[j].notHoldSum;
					// No shots faced gives 0 instead of a division by zero.
					if(ges == 0)
					{
						 listTeam[i].playerList[j].holdPercent = 0;
					}
					else
					{
						// Truncated: holdSum 3 and notHoldSum 4 give (100/7)*3 ≈ 42.86, stored as
						// 42.
						listTeam[i].playerList[j].holdPercent = (int)((100f / ges) * listTeam[i].playerList[j].holdSum);
					}
					listPlayer.Add(listTeam[i].playerList[j]);
				}
			}
		}

		this.sortListPlayer = new List<PlayerInfo>(this.listPlayer);
		this.sortListPlayer.Sort(new KeeperListComparer());

	}

	
	// ********************
	public void ResetYellow()
	{
		// Clears yellow and yellowMatch for every player, and leaves listPlayer as a new empty
		// list, so AllPlayers or AllKeepers must run before it is read again; sortListPlayer is
		// untouched.
		listPlayer = new List<PlayerInfo>();
		for(int i=0; i<listTeam.Count; i++)
		{
			for(int j=0; j<(listTeam[i].playerList.Count); j++)
			{
				listTeam[i].playerList[j].yellowMatch = 0;
				listTeam[i].playerList[j].yellow = 0;


			}
		}
	}

	// ********************
	public void CalcPool3()
	{

	}
	
	// ********************
	public void SortTeam()
	{
		// Orders all teams by Data.emData at each team's id, highest first, with power as
		// tiebreak; listTeam keeps its order because only a copy is sorted.
		sortListTeam = new List<TeamInfo>(this.listTeam);
		this.sortListTeam.Sort(new TeamSortComparer());
		
	}

	public class PlayerListComparer : IComparer<PlayerInfo>
	{
		public PlayerListComparer()
		{
		}
		
		/// <summary>
		/// A negative result puts x first, so higher scorers lead.
		/// </summary>
		public int Compare(PlayerInfo x, PlayerInfo y)
		{
			if(x.goals > y.goals)
			{
				return -1;
			}
			else if(x.goals < y.goals)
			{
				return 1;
			}
			else
			{
				return 0;
			}
		}
	}

	public class KeeperListComparer : IComparer<PlayerInfo>
	{
		public KeeperListComparer()
		{
		}
		
		/// <summary>
		/// More saves first, then higher holdPercent; two keepers with 10 saves at 50 and 60
		/// percent put the 60 one first.
		/// </summary>
		public int Compare(PlayerInfo x, PlayerInfo y)
		{
			if(x.holdSum > y.holdSum)
			{
				return -1;
			}
			else if(x.holdSum < y.holdSum)
			{
				return 1;
			}
			else
			{
				if(x.holdPercent > y.holdPercent)
				{
					return -1;
				}
				else if(x.holdPercent < y.holdPercent)
				{
					return 1;
				}
				else
				{
					return 0;
				}
			}
		}
	}
	
	public class TeamSortComparer : IComparer<TeamInfo>
	{
		public TeamSortComparer()
		{
		}
		
		public int Compare(TeamInfo x, TeamInfo y)
		{
			if(Data.emData[x.id] > Data.emData[y.id])
			{
				return -1;
			}
			else if(Data.emData[x.id]  < Data.emData[y.id])
			{
				return 1;
			}
			else
			{
				if(x.power > y.power)
				{
					return -1;
				}
				else if(x.power < y.power)
				{
					return 1;
				}
				else
				{
					return 0;
				}				
			}
		}
	}
	
	public class TeamListComparer : IComparer<TeamInfo>
	{
		public TeamListComparer()
		{
		}
		
		/// <summary>
		/// Score decides first. On a tie a nonzero Data.directMatrix[x.id, y.id] is returned as is,
		/// so its sign alone orders the pair; only when it is 0 do goals1 and then goals1 minus
		/// goals2 decide.
		/// </summary>
		public int Compare(TeamInfo x, TeamInfo y)
		{
			if(x.score > y.score)
			{
				return -1;
			}
			else if(x.score < y.score)
			{
				return 1;
			}
			else
			{
				if(Data.directMatrix[x.id,y.id] == 0)
				{
					if(x.goals1 > y.goals1)
					{
						return -1;
					}
					else if(x.goals1 < y.goals1)
					{
						return 1;
					}
					else
					{
						// Both on score 4 and goals1 5, with goals2 3 against 6: z1 = 2 and z2 =
						// -1, so x sorts first.
						int z1 = x.goals1 - x.goals2;
						int z2 = y.goals1 - y.goals2;
						if(z1 > z2)
						{
							return -1;
						}
						else if(z1 < z2)
						{
							return 1;
						}
						else
						{
							return 0;
						}				
					}
				}
				else
				{
					
					return Data.directMatrix[x.id,y.id];
				}

			}
		}
	}

	public class TeamListPoolComparer : IComparer<TeamInfo>
	{
		public TeamListPoolComparer()
		{
		}
		
		/// <summary>
		/// Same score rule without the direct lookup, and goal difference is checked before goals1,
		/// the reverse of TeamListComparer.
		/// </summary>
		public int Compare(TeamInfo x, TeamInfo y)
		{
			if(x.score > y.score)
			{
				return -1;
			}
			else if(x.score < y.score)
			{
				return 1;
			}
			else
			{
				int z1 = x.goals1 - x.goals2;
				int z2 = y.goals1 - y.goals2;
				if(z1 > z2)
				{
					return -1;
				}
				else if(z1 < z2)
				{
					return 1;
				}
				else
				{
					if(x.goals1 > y.goals1)
					{
						return -1;
					}
					else if(x.goals1 < y.goals1)
					{
						return 1;
					}
					else
					{
						return 0;
					}				
					
				}
			}
		}
	}

	// ********************
	public void GroupSortTeams()
	{
		// Splits listTeam by position into four blocks of four, indices 4i to 4i+3, regardless of
		// each team's gruppe, so at least 16 teams must exist. SortGroupTeamList allocates a fresh
		// sortListTeam per block, so the four lists in groupList stay distinct; afterwards
		// sortListTeam and listGroupTeam hold the last block.
		groupList = new List<List<TeamInfo>>();
		for(int i=0; i<4; i++)
		{			
			listGroupTeam = new List<TeamInfo>();
			for(int j=i*4; j<(i*4)+4; j++)
			{
				listGroupTeam.Add(listTeam[j]);
			}
			this.SortGroupTeamList();
			groupList.Add(sortListTeam);
		}
	}

	// ********************
	public void SortGroupTeamList()
	{
		// Reads listGroupTeam, which the caller fills first.
		this.sortListTeam = new List<TeamInfo>(this.listGroupTeam);
		this.sortListTeam.Sort(new TeamListComparer());
	}

	// ********************
	public void SortTeamList()
	{
		this.sortListTeam = new List<TeamInfo>(this.listTeam);
		this.sortListTeam.Sort(new TeamListComparer());
	}


	// ********************
	public int GetOptiNomi(int team, int curForm, int[] reserve)
	{
		// Scores row curForm: +1 for each starter whose pos equals Data.optiNomi[curForm, m], and
		// -1 for each reserve with the same pos, more power and yellow 0. The result runs from 11
		// down to negative values; a matching starter with two stronger eligible reserves in his
		// pos nets -1. reserve should come from CreateReserve for the same row.
		int punkte = 0;		
		for(int m=0; m<11; m++)
		{
			int id = listTeam[team].playerActive[curForm, m];
			
			if(listTeam[team].playerList[id].pos == Data.optiNomi[curForm,m])
			{
				punkte++;
			}
			
			// *** SEARCH BACKUP:
			for(int r=0; r<7; r++)
			{
				if(listTeam[team].playerList[id].pos == listTeam[team].playerList[reserve[r]].pos && this.GetPlayerPower(team, id) < this.GetPlayerPower(team, reserve[r]) && listTeam[team].playerList[reserve[r]].yellow == 0)
				{
					punkte --;
				}
			}
			
		}
		return punkte;
	}
	
	// ********************
	public int GetPlayerPower(int team, int player)
	{
		// Gives 10 for any player whose power has not changed since AddPlayer.
		return listTeam[team].playerList[player].power;
	}


	// ********************
	public int GetNomiOk(int form, int gegnerForm)
	{
		// gegnerForm works in pairs {0,1}, {2,4} and {3,5}, and each form from 0 to 5 gives each
		// pair 100, 75 or 50; form 3 with gegnerForm 1 gives 100. form 0 and 1 share one mapping,
		// and values outside 0 to 5 fall through to 0.
		int punkte = 0;
		if(form == 5 && gegnerForm == 1 || form == 5 && gegnerForm == 0)
		{
			punkte = 100;
		}
		else if(form == 5 && gegnerForm == 4 || form == 5 && gegnerForm == 2)
		{
			punkte = 50;
		}
		else if(form == 5 && gegnerForm == 3 || form == 5 && gegnerForm == 5)
		{
			punkte = 75;
		}
		else if(form == 4 && gegnerForm == 5 || form == 4 && gegnerForm == 3)
		{
			punkte = 100;
		}
		else if(form == 4 && gegnerForm == 0 || form == 4 && gegnerForm == 1)
		{
			punkte = 50;
		}
		else if(form == 4 && gegnerForm == 2 || form == 4 && gegnerForm == 4)
		{
			punkte = 75;
		}
		else if(form == 3 && gegnerForm == 0 || form == 3 && gegnerForm == 1)
		{
			punkte = 100;
		}
		else if(form == 3 && gegnerForm == 4 || form == 3 && gegnerForm == 2)
		{
			punkte = 50;
		}
		else if(form == 3 && gegnerForm == 5 || form == 3 && gegnerForm == 3)
		{
			punkte = 75;
		}
		else if(form == 2 && gegnerForm == 5 || form == 2 && gegnerForm == 3)
		{
			punkte = 100;
		}
		else if(form == 2 && gegnerForm == 0 || form == 2 && gegnerForm == 1)
		{
			punkte = 50;
		}
		else if(form == 2 && gegnerForm == 4 || form == 2 && gegnerForm == 2)
		{
			punkte = 75;
		}
		else if(form == 1 && gegnerForm == 4 || form == 1 && gegnerForm == 2)
		{
			punkte = 100;
		}
		else if(form == 1 && gegnerForm == 5 || form == 1 && gegnerForm == 3)
		{
			punkte = 50;
		}
		else if(form == 1 && gegnerForm == 0 || form == 1 && gegnerForm == 1)
		{
			punkte = 75;
		}
		else if(form == 0 && gegnerForm == 4 || form == 0 && gegnerForm == 2)
		{
			punkte = 100;
		}
		else if(form == 0 && gegnerForm == 5 || form == 0 && gegnerForm == 3)
		{
			punkte = 50;
		}
		else if(form == 0 && gegnerForm == 1 || form == 0 && gegnerForm == 0)
		{
			punkte = 75;
		}
		
		return punkte;
	}

}
