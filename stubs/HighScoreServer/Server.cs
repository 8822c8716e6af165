/*
 * Stand-in for the game's high-score server: plain, in-memory, a restart forgets every user.
 * Listens on http://127.0.0.1:PORT/ (any path) for form POSTs; field fx picks the action:
 *   fx=4  deviceid[, name]           -> "ID#" (same device, same five-digit ID)
 *   fx=1  userid, battle, bscore, score -> "ok"
 *   fx=2  userid, battle, plist      -> "rows~rank~battlerows"
 *   else                             -> "error"
 * Unknown user IDs (fx=1, fx=2) get "errordatabase*Benutzer-ID unbekannt*Unknown user ID".
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;

namespace HighScoreServer
{
	public class Server
	{
		public const string UnknownUser = "errordatabase*Benutzer-ID unbekannt*Unknown user ID";

		private class Battle
		{
			public long Best;
			public int Count;
		}

		private class User
		{
			public string Id;
			public string Name = "";
			public long Score;
			public Dictionary<string, Battle> Battles = new Dictionary<string, Battle>();
		}

		private readonly int port;
		private readonly object sync = new object();
		private readonly List<User> users = new List<User>();
		private readonly Dictionary<string, User> byId = new Dictionary<string, User>();
		private readonly Dictionary<string, User> byDevice = new Dictionary<string, User>();
		private readonly Random random = new Random();
		private HttpListener listener;
		private Thread thread;

		public Server(int port)
		{
			this.port = port;
		}

		public void Start()
		{
			if (listener != null)
			{
				return;
			}
			listener = new HttpListener();
			listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
			listener.Start();
			thread = new Thread(Loop);
			thread.IsBackground = true;
			thread.Start(listener);
		}

		public void Stop()
		{
			if (listener == null)
			{
				return;
			}
			try
			{
				listener.Stop();
				listener.Close();
			}
			catch (Exception)
			{
			}
			thread.Join(5000);
			listener = null;
			thread = null;
		}

		private void Loop(object state)
		{
			HttpListener l = (HttpListener)state;
			while (l.IsListening)
			{
				HttpListenerContext context;
				try
				{
					context = l.GetContext();
				}
				catch (Exception)
				{
					break;
				}
				ThreadPool.QueueUserWorkItem(_ => Serve(context));
			}
		}

		private void Serve(HttpListenerContext context)
		{
			try
			{
				string body;
				using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
				{
					body = reader.ReadToEnd();
				}
				Dictionary<string, string> form = ParseForm(body);
				string reply;
				lock (sync)
				{
					reply = Handle(form);
				}
				byte[] bytes = Encoding.UTF8.GetBytes(reply);
				context.Response.StatusCode = 200;
				context.Response.ContentType = "text/plain; charset=utf-8";
				context.Response.ContentLength64 = bytes.Length;
				context.Response.OutputStream.Write(bytes, 0, bytes.Length);
				context.Response.Close();
			}
			catch (Exception)
			{
				try
				{
					context.Response.Abort();
				}
				catch (Exception)
				{
				}
			}
		}

		private static Dictionary<string, string> ParseForm(string text)
		{
			Dictionary<string, string> form = new Dictionary<string, string>();
			foreach (string part in text.Split('&'))
			{
				if (part.Length == 0)
				{
					continue;
				}
				int eq = part.IndexOf('=');
				string key = eq < 0 ? part : part.Substring(0, eq);
				string value = eq < 0 ? "" : part.Substring(eq + 1);
				form[WebUtility.UrlDecode(key)] = WebUtility.UrlDecode(value);
			}
			return form;
		}

		private static string Field(Dictionary<string, string> form, string key)
		{
			string value;
			return form.TryGetValue(key, out value) ? value.Trim() : "";
		}

		private static long Number(string text)
		{
			long value;
			return long.TryParse(text, out value) ? value : 0;
		}

		private string Handle(Dictionary<string, string> form)
		{
			string fx = Field(form, "fx");
			if (fx == "4")
			{
				return GetUserId(form);
			}
			if (fx == "1")
			{
				return Submit(form);
			}
			if (fx == "2")
			{
				return Fetch(form);
			}
			return "error";
		}

		private string GetUserId(Dictionary<string, string> form)
		{
			string device = Field(form, "deviceid");
			User user;
			if (!byDevice.TryGetValue(device, out user))
			{
				string id;
				do
				{
					id = random.Next(10000, 100000).ToString();
				}
				while (byId.ContainsKey(id));
				user = new User();
				user.Id = id;
				users.Add(user);
				byId[id] = user;
				byDevice[device] = user;
			}
			if (form.ContainsKey("name"))
			{
				// Separator characters would break the reply format.
				user.Name = new string(form["name"].Where(c => "|#~*".IndexOf(c) < 0).ToArray());
			}
			return user.Id + "#";
		}

		private string Submit(Dictionary<string, string> form)
		{
			User user;
			if (!byId.TryGetValue(Field(form, "userid"), out user))
			{
				return UnknownUser;
			}
			user.Score = Number(Field(form, "score"));
			string battle = Field(form, "battle");
			if (battle.Length > 0)
			{
				long bscore = Number(Field(form, "bscore"));
				Battle entry;
				if (!user.Battles.TryGetValue(battle, out entry))
				{
					entry = new Battle();
					entry.Best = bscore;
					user.Battles[battle] = entry;
				}
				entry.Best = Math.Max(entry.Best, bscore);
				entry.Count++;
			}
			return "ok";
		}

		private string Fetch(Dictionary<string, string> form)
		{
			User user;
			if (!byId.TryGetValue(Field(form, "userid"), out user))
			{
				return UnknownUser;
			}
			List<User> ranked = users.OrderByDescending(u => u.Score).ToList();
			List<string> rows = new List<string>();
			for (int i = 0; i < 10; i++)
			{
				rows.Add(i < ranked.Count ? ranked[i].Score + "|" + ranked[i].Id + "|" + ranked[i].Name : "||");
			}
			HashSet<string> wanted = new HashSet<string>(Field(form, "plist").Split(',').Select(s => s.Trim()).Where(s => s.Length > 0));
			foreach (User u in ranked.Where(u => wanted.Contains(u.Id)).Take(10))
			{
				rows.Add(u.Score + "|" + u.Id + "|" + u.Name);
			}
			int rank = ranked.IndexOf(user) + 1;
			string battle = Field(form, "battle");
			string battleRows = "";
			if (battle.Length > 0)
			{
				battleRows = string.Join("#", users
					.Where(u => u.Battles.ContainsKey(battle))
					.OrderByDescending(u => u.Battles[battle].Best)
					.Take(10)
					.Select(u => u.Battles[battle].Best + "|" + u.Id + "|" + u.Name + "|" + u.Battles[battle].Count));
			}
			return string.Join("#", rows) + "~" + rank + "~" + battleRows;
		}
	}
}
