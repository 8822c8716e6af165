/*
 * Coordinates a high-score exchange by forwarding GetUserID, GetScore, SetScore and StartRequest
 * to sc and taking reply text through Request and RequestError, keyed by a mode number. Replies
 * update the public status fields userIDState and inetState, using 0 for pending, 1 for success,
 * -1 for failure and 2 for a server error message. Score replies fill Data.aScore and rank.
 * GetData builds a random 32-character string and a checksum-like number in Data.
 */
using System;

using UnityEngine;

public class HighScore : MonoBehaviour
{
	private void Start()
	{
		userIDState = 0;
		mode = 0;
		// StartRequest, GetScore and SetScore use sc without a null check, so Start must run
		// before them; only GetUserID recreates sc if it is missing.
		sc = new Score(gameObject);
	}

	public void GetUserID()
	{
		Debug.Log("Data.userID1 = " + Data.userID);
		// A user ID already in Data skips the lookup and sets the state to 1 at once.
		if (Data.userID == string.Empty)
		{
			if (sc == null)
			{
				sc = new Score(gameObject);
			}
			sc.GetUserID();
		}
		else
		{
			userIDState = 1;
		}
		Debug.Log("Data.userID2 = " + Data.userID);
	}

	public void StartRequest()
	{
		StartCoroutine(sc.WaitForRequest());
	}

	public void RequestError(string buffer, int mode)
	{
		// Mode 4 is the user ID lookup and mode 2 the score list; a failure in either sets its own
		// state to -1.
		if (mode == 4)
		{
			userIDState = -1;
		}
		if (mode == 2)
		{
			inetState = -1;
		}
	}

	public void Request(string buffer, int mode)
	{
		if (mode == 1)
		{
			print("mode 1 = " + buffer);
		}
		else if (mode == 4)
		{
			print("UserID = " + buffer);
			if (Data.userID != string.Empty)
			{
				userIDState = 1;
			}
			else
			{
				userIDState = -1;
			}
		}
		else if (mode == 2)
		{
			print("buffer = " + buffer);
			string[] parts = buffer.Split('*');
			// An error reply carries its message in two languages: part 1 is used for language 0
			// and part 2 otherwise.
			if (parts[0] == "errordatabase")
			{
				inetState = 2;
				if (language == 0)
				{
					errorTxt = parts[1];
				}
				else
				{
					errorTxt = parts[2];
				}
			}
			else
			{
				inetState = 1;
				// Any other reply must hold at least three '~' sections: score rows, the rank
				// text, then extra rows. Rows are split on '#' and fields on '|'.
				string[] sections = buffer.Split('~');
				string[] rows = sections[0].Split('#');
				for (int i = 0; i < rows.Length; i++)
				{
					string[] fields = rows[i].Split('|');
					// A row without exactly three fields is skipped but still uses up its index i,
					// so that aScore row keeps its old values.
					if (fields.Length == 3)
					{
						Data.aScore[i, 0] = fields[0];
						Data.aScore[i, 1] = fields[1];
						Data.aScore[i, 2] = fields[2];
					}
				}
				int extra = 0;
				string[] extraRows = sections[2].Split('#');
				// The third section fills aScore from row 20 on, so the first section is expected
				// to hold at most 20 rows.
				int row = 20;
				// For example, three extra rows fill aScore rows 20, 21 and 22 with four fields
				// each.
				while (row < 20 + extraRows.Length)
				{
					string[] extraFields = extraRows[extra].Split('|');
					if (extraFields.Length == 4)
					{
						Data.aScore[row, 0] = extraFields[0];
						Data.aScore[row, 1] = extraFields[1];
						Data.aScore[row, 2] = extraFields[2];
						Data.aScore[row, 3] = extraFields[3];
					}
					extra++;
					row++;
				}
				print("platz = " + sections[1]);
				rank = sections[1];
			}
		}
	}

	public void GetScore()
	{
		// A reset to 0 marks the request as pending until Request or RequestError changes it.
		inetState = 0;
		show = true;
		print("getscore");
		sc.GetScore();
	}

	public void SetScore(int para)
	{
		print("setscore = " + para);
		sc.SetScore(para);
	}

	public void GetData()
	{
		string text = string.Empty;
		int summe = 0;
		for (int i = 0; i < 32; i++)
		{
			int kind = UnityEngine.Random.Range(0, 3);
			int code = 0;
			if (kind == 0)
			{
				// Each character is picked at random as a digit, an uppercase letter or a
				// lowercase letter.
				code = UnityEngine.Random.Range(48, 58);
			}
			else if (kind == 1)
			{
				code = UnityEngine.Random.Range(65, 91);
			}
			else if (kind == 2)
			{
				code = UnityEngine.Random.Range(97, 123);
			}
			text += Convert.ToChar(code);
			// Each code is weighted by its position, so the first character adds nothing. For
			// example, codes 65 and 66 at i=0 and i=1 give 0+66 = 66.
			summe += code * i;
		}
        Debug.Log("rand = " + text + " summe = " + summe);
		Data.data1 = text;
		Data.data2 = summe + Data.punkte + Data.battleScore;
	}

	private int anz;

	public Score sc;

	public bool show;

	public int userIDState;

	public int inetState;

	public string rank;

	public int mode;

	public int language;

	public string errorTxt;

	public GUIStyle myStyleBtn;

	public GUIStyle myStyleBtnSmall;

	public string[] buffer = new string[100];
}
