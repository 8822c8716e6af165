using System;

using UnityEngine;

/// <summary>
/// Relays high-score requests to a Score helper and turns the server's delimited replies into state
/// fields: userIDState and inetState use 0 for pending, 1 for success, -1 for request failure, and
/// 2 for a server error reply.
/// </summary>
public class HighScore : MonoBehaviour
{
	private void Start()
	{
		userIDState = 0;
		this.mode = 0;
		this.sc = new Score(base.gameObject);
	}

	public void GetUserID()
	{
		Debug.Log("Data.userID1 = " + Data.userID);
		if (Data.userID == string.Empty)
		{
			if (this.sc == null)
			{
				this.sc = new Score(base.gameObject);
			}
			this.sc.GetUserID();
		}
		else
		{
			userIDState = 1;
		}
		Debug.Log("Data.userID2 = " + Data.userID);
	}

	public void StartRequest()
	{
		base.StartCoroutine(this.sc.WaitForRequest());
	}

	public void RequestError(string buffer, int mode)
	{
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
			// An error reply has the shape errordatabase*text*text; the text after the first '*'
			// is used when language is 0, the text after the second otherwise.
			string[] array = buffer.Split(new char[]
			{
				'*'
			});
			if (array[0] == "errordatabase")
			{
				inetState = 2;
				if (this.language == 0)
				{
					this.errorTxt = array[1];
				}
				else
				{
					this.errorTxt = array[2];
				}
			}
			else
			{
				inetState = 1;
				// A success reply is three '~' sections: leaderboard rows, the player's rank, then
				// extra rows. A reply with fewer sections throws here.
				string[] array2 = buffer.Split(new char[]
				{
					'~'
				});
				string[] array3 = array2[0].Split(new char[]
				{
					'#'
				});
				for (int i = 0; i < array3.Length; i++)
				{
					string[] array4 = array3[i].Split(new char[]
					{
						'|'
					});
					// Rows without exactly three '|' fields are skipped, leaving those slots with
					// their earlier values.
					if (array4.Length == 3)
					{
						Data.aScore[i, 0] = array4[0];
						Data.aScore[i, 1] = array4[1];
						Data.aScore[i, 2] = array4[2];
					}
				}
				int num = 0;
				string[] array5 = array2[2].Split(new char[]
				{
					'#'
				});
				// The second section fills aScore from row 20 on, so the first section is expected
				// to hold at most 20 rows.
				int num2 = 20;
				while (num2 < 20 + array5.Length)
				{
					string[] array6 = array5[num].Split(new char[]
					{
						'|'
					});
					if (array6.Length == 4)
					{
						Data.aScore[num2, 0] = array6[0];
						Data.aScore[num2, 1] = array6[1];
						Data.aScore[num2, 2] = array6[2];
						Data.aScore[num2, 3] = array6[3];
					}
					num++;
					num2++;
				}
				print("platz = " + array2[1]);
				this.rank = array2[1];
			}
		}
	}

	public void GetScore()
	{
		inetState = 0;
		this.show = true;
		print("getscore");
		this.sc.GetScore();
	}

	public void SetScore(int para)
	{
		print("setscore = " + para);
		this.sc.SetScore(para);
	}

	public void GetData()
	{
		string text = string.Empty;
		int num = 0;
		for (int i = 0; i < 32; i++)
		{
			int num2 = UnityEngine.Random.Range(0, 3);
			int num3 = 0;
			if (num2 == 0)
			{
				num3 = UnityEngine.Random.Range(48, 58);
			}
			else if (num2 == 1)
			{
				num3 = UnityEngine.Random.Range(65, 91);
			}
			else if (num2 == 2)
			{
				num3 = UnityEngine.Random.Range(97, 123);
			}
			text += Convert.ToChar(num3);
			// Weighted sum, for example "a1" gives 97*0 + 49*1 = 49.
			num += num3 * i;
		}
        Debug.Log("rand = " + text + " summe = " + num);
		Data.data1 = text;
		Data.data2 = num + Data.punkte + Data.battleScore;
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
