/*
 * Posts forms to the high-score server to fetch scores, submit a score or get a user id, and
 * passes replies to the HighScore component on the requester object. Each request fills in
 * HighScore.GetData first so that Data.data1 and data2 are current, records its mode (2 fetch, 1
 * submit, 4 user id), creates the WWW and calls StartRequest. WaitForRequest waits on that stored
 * WWW, so starting a new request before it resumes replaces both www and mode.
 */
using UnityEngine;
using System.Collections;

public class Score {
	private WWWForm form;
	private WWW www;
	private GameObject requester;
	
	private string url = "https://highscore.example/cgi-bin/score.pl";
	private int mode;
	
	public Score(GameObject go)
	{
		requester = go;
	}

	public void GetScore()
	{
		// Clears the score grid, 30 rows of 5 fields, before the reply arrives.
		Data.aScore = new string[30,5];
		
		form = new WWWForm();
		form.AddField("gameid", Data.gameID);
		form.AddField("userid", Data.userID);
		form.AddField("battle", Data.battleID);
		requester.GetComponent<HighScore>().GetData();
		form.AddField("data", Data.data1); 
		form.AddField("score2", Data.data2);
		form.AddField("score", Data.punkte);
		form.AddField("bscore", Data.battleScore);
		// Sends the "PriList" string saved in PlayerPrefs.
		string plist = PlayerPrefs.GetString("PriList");
		form.AddField("plist", plist);
		form.AddField("deviceid", Data.deviceID); 
		form.AddField("fx","2");
		form.AddField("typ", "1");
    form.AddField("v", "android_" + Data.proVersion);
		mode = 2;
		www = new WWW(url, form);
		requester.GetComponent<HighScore>().StartRequest();
	}
	
	public void SetScore(int score)
	{
		SetScoreInternet(score);
	}
	
	public void SetScoreInternet(int score)
	{   
		form = new WWWForm();
		form.AddField("gameid", Data.gameID);
		form.AddField("userid", Data.userID);
		// Submitting uses battleIDPara, while fetching uses battleID.
		form.AddField("battle", Data.battleIDPara);
		form.AddField("bscore", Data.battleScore);
		requester.GetComponent<HighScore>().GetData();
		form.AddField("data", Data.data1); 
		form.AddField("score2", Data.data2);
		form.AddField("score", score);
		form.AddField("deviceid", Data.deviceID); 
		form.AddField("fx","1");
		form.AddField("typ", "1");
    form.AddField("v", "android_" + Data.proVersion);
		mode = 1;
		www = new WWW(url, form);
		requester.GetComponent<HighScore>().StartRequest();
	}
	
	/// <summary>
	/// First ensures a device id, taking it from PlayerPrefs or else from
	/// SystemInfo.deviceUniqueIdentifier and saving it. Then a saved, non-empty user id sets
	/// userIDState to 1; otherwise a user id is requested from the server.
	/// </summary>
	public void GetUserID()
	{
		if(Data.deviceID == string.Empty)
		{
	    	if(PlayerPrefs.HasKey("deviceID"))
	    	{
	    		string temp = PlayerPrefs.GetString("deviceID");
	    		if(temp != string.Empty)
	    		{
	    			Data.deviceID = temp;
	    		}
	    		else
	    		{
		    		Data.deviceID = SystemInfo.deviceUniqueIdentifier;
		    		PlayerPrefs.SetString("deviceID", Data.deviceID);
	    		}
	    	}
	    	else
	    	{
	    		Data.deviceID = SystemInfo.deviceUniqueIdentifier;
	    		PlayerPrefs.SetString("deviceID", Data.deviceID);
	    	}
		}
		if(Data.deviceID != string.Empty)
		{
	    	if(PlayerPrefs.HasKey("userID"))
	    	{
	    		string temp = PlayerPrefs.GetString("userID");
	    		if(temp != string.Empty)
	    		{
	    			Data.userID = temp;
	    			requester.GetComponent<HighScore>().userIDState = 1;
	    		}
	    		else
	    		{
		    		Debug.Log("getUserID1 = GetUserIDInternet");
		    		GetUserIDInternet();
	    		}
	    	}
	    	else
	    	{
	    		Debug.Log("getUserID2 = GetUserIDInternet");
	    		GetUserIDInternet();
	    	}
		}
	}
	
	public void GetUserIDInternet()
	{
	  	form = new WWWForm();
	  	form.AddField("deviceid", Data.deviceID);
    form.AddField("fx","4");
		requester.GetComponent<HighScore>().GetData();
		form.AddField("data", Data.data1); 
		form.AddField("score2", Data.data2);
		form.AddField("bscore", Data.battleScore);
		form.AddField("score", Data.punkte);
		form.AddField("gameid", Data.gameID);
		// The coach name is sent only in the pro version.
		if(Data.proVersion)
		{
			form.AddField("name", Data.curCoach);
		}
    form.AddField("v", "android_" + Data.proVersion);

    mode = 4;
  	www = new WWW(url, form);
		requester.GetComponent<HighScore>().StartRequest();
	}
	
	/// <summary>
	/// Waits until the stored request finishes. On success in mode 4 with a non-empty reply, the
	/// first '#'-separated field becomes the user id and is saved. Every successful reply goes to
	/// Request and every failure to RequestError, each with its mode.
	/// </summary>
	public IEnumerator WaitForRequest()
	{
	    yield return www;
	    if(www.error == null)
	    {
	    	if(mode == 4 && www.text != "")
	    	{
		    	string[] daten = www.text.Split(new char[]{'#'}); 
	    		Data.userID = daten[0];
	    		PlayerPrefs.SetString("userID", daten[0]);
	    	}
	    	requester.GetComponent<HighScore>().Request(www.text, mode);
	    }
	    else
	    {
			requester.GetComponent<HighScore>().RequestError(www.error, mode);
			Debug.Log("WWW Error: "+ www.error);
	    }    
	}
}
