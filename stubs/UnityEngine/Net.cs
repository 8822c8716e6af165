// Stand-in for the Unity engine: web requests (WWW, WWWForm) and the Android Java bridge (calls are recorded).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine
{
	public class WWWForm
	{
		internal readonly List<KeyValuePair<string, string>> fields = new List<KeyValuePair<string, string>>();

		public void AddField(string fieldName, string value)
		{
			fields.Add(new KeyValuePair<string, string>(fieldName, value ?? ""));
		}

		public void AddField(string fieldName, int i)
		{
			AddField(fieldName, i.ToString());
		}
	}

	// Posts the form synchronously in the constructor (5 s timeout); WWW_REDIRECT, when set, replaces
	// scheme, host and port of the URL.
	public class WWW
	{
		private static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(5) };

		public string text = "";
		public string error;
		public bool isDone;

		public WWW(string url, WWWForm form)
		{
			try
			{
				HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Post, Redirect(url));
				request.Content = new FormUrlEncodedContent(form.fields);
				using (HttpResponseMessage response = client.Send(request))
				{
					if (response.IsSuccessStatusCode)
					{
						using (StreamReader reader = new StreamReader(response.Content.ReadAsStream()))
						{
							text = reader.ReadToEnd();
						}
					}
					else
					{
						error = (int)response.StatusCode + " " + response.ReasonPhrase;
					}
				}
			}
			catch (TaskCanceledException)
			{
				error = "Request timeout";
			}
			catch (Exception e)
			{
				error = "Cannot connect to destination host: " + e.GetBaseException().Message;
				text = "";
			}
			isDone = true;
		}

		private static string Redirect(string url)
		{
			string target = Environment.GetEnvironmentVariable("WWW_REDIRECT");
			if (string.IsNullOrEmpty(target))
			{
				return url;
			}
			Uri original = new Uri(url);
			Uri baseUri = new Uri(target);
			return baseUri.GetLeftPart(UriPartial.Authority) + original.PathAndQuery;
		}
	}

	public class AndroidJavaObject
	{
		public readonly string className;
		public readonly List<string> calls = new List<string>();
		public string action;
		public string type;
		public readonly Dictionary<string, object> extras = new Dictionary<string, object>();
		public AndroidJavaObject intent;

		public AndroidJavaObject(string className)
		{
			this.className = className;
		}

		private void Record(string method, object[] args)
		{
			calls.Add(method + "(" + string.Join(", ", args ?? new object[0]) + ")");
		}

		public T Call<T>(string methodName, params object[] args)
		{
			Record(methodName, args);
			if (methodName == "setAction")
			{
				action = (string)args[0];
			}
			else if (methodName == "setType")
			{
				type = (string)args[0];
			}
			else if (methodName == "putExtra")
			{
				extras[(string)args[0]] = args[1];
			}
			return this is T self ? self : default(T);
		}

		public void Call(string methodName, params object[] args)
		{
			Record(methodName, args);
			if (methodName == "startActivity" && args.Length > 0 && args[0] is AndroidJavaObject chooser && chooser.intent != null)
			{
				object shared;
				chooser.intent.extras.TryGetValue("EXTRA_TEXT", out shared);
				Console.WriteLine("Share: " + shared);
			}
		}

		public T GetStatic<T>(string fieldName)
		{
			Record(fieldName, null);
			if (typeof(T) == typeof(string))
			{
				return (T)(object)fieldName;
			}
			if (typeof(T) == typeof(AndroidJavaObject))
			{
				return (T)(object)new AndroidJavaObject(fieldName == "currentActivity" ? "android.app.Activity" : fieldName);
			}
			return default(T);
		}

		public T CallStatic<T>(string methodName, params object[] args)
		{
			Record(methodName, args);
			if (methodName == "createChooser" && typeof(T) == typeof(AndroidJavaObject))
			{
				AndroidJavaObject chooser = new AndroidJavaObject("android.content.Intent");
				chooser.intent = args[0] as AndroidJavaObject;
				chooser.extras["EXTRA_TITLE"] = args.Length > 1 ? args[1] : null;
				return (T)(object)chooser;
			}
			return default(T);
		}
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className) : base(className)
		{
		}
	}
}
