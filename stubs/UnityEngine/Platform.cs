// Stand-in for the Unity engine: time, screen, input, device, storage and utility classes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace UnityEngine
{
	public static class Time
	{
		public static float deltaTime;
		public static float time;
	}

	public static class Screen
	{
		public static int width = 1080;
		public static int height = 1920;
		public static float dpi = 480f;
		public static int sleepTimeout = SleepTimeout.SystemSetting;
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
		public const int SystemSetting = -2;
	}

	public enum TouchPhase
	{
		Began,
		Moved,
		Stationary,
		Ended,
		Canceled
	}

	public struct Touch
	{
		public TouchPhase phase;
		public Vector2 position;
		public Vector2 deltaPosition;
		public float deltaTime;
	}

	public enum KeyCode
	{
		None = 0,
		Escape = 27
	}

	public static class Input
	{
		public static int touchCount
		{
			get { return 0; }
		}

		public static Touch[] touches
		{
			get { return new Touch[0]; }
		}

		public static bool GetMouseButtonDown(int button)
		{
			return button == 0 && Engine.mouseDown;
		}

		public static bool GetMouseButtonUp(int button)
		{
			return button == 0 && Engine.mouseDown;
		}

		public static bool GetKey(KeyCode key)
		{
			return key == KeyCode.Escape && Engine.backDown;
		}
	}

	public enum RuntimePlatform
	{
		Android
	}

	public enum SystemLanguage
	{
		English,
		German
	}

	public static class Application
	{
		public static RuntimePlatform platform
		{
			get { return RuntimePlatform.Android; }
		}

		public static SystemLanguage systemLanguage
		{
			get
			{
				string lang = Environment.GetEnvironmentVariable("LANG") ?? "";
				return lang.StartsWith("de") ? SystemLanguage.German : SystemLanguage.English;
			}
		}

		public static string persistentDataPath
		{
			get
			{
				string path = Environment.GetEnvironmentVariable("PERSISTENT_DATA_PATH");
				if (string.IsNullOrEmpty(path))
				{
					path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "tournament-data");
				}
				Directory.CreateDirectory(path);
				return path;
			}
		}

		public static void OpenURL(string url)
		{
			Console.WriteLine("Open URL: " + url);
		}

		public static void CaptureScreenshot(string filename)
		{
			Console.WriteLine("Screenshot: " + Path.Combine(persistentDataPath, filename));
		}
	}

	public static class SystemInfo
	{
		public static string deviceUniqueIdentifier
		{
			get
			{
				byte[] hash = SHA1.HashData(Encoding.UTF8.GetBytes(Environment.MachineName + "|" + Application.persistentDataPath));
				return Convert.ToHexString(hash).ToLowerInvariant();
			}
		}
	}

	public static class Handheld
	{
		public static void Vibrate()
		{
			Console.WriteLine("Vibrate");
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			string line = message == null ? "Null" : message.ToString();
			File.AppendAllText(Path.Combine(Application.persistentDataPath, "log.txt"), line + "\n");
		}
	}

	// Stored as playerprefs.txt in persistentDataPath, one escaped key=value per line. The file is read
	// again whenever the folder changes or the file was changed or removed by someone else.
	public static class PlayerPrefs
	{
		private static Dictionary<string, string> values = new Dictionary<string, string>();
		private static string loadedFile;
		private static DateTime loadedStamp;

		public static bool HasKey(string key)
		{
			Load();
			return values.ContainsKey(key);
		}

		public static string GetString(string key)
		{
			Load();
			string value;
			return values.TryGetValue(key, out value) ? value : "";
		}

		public static void SetString(string key, string value)
		{
			Load();
			values[key] = value ?? "";
			Save();
		}

		public static void Save()
		{
			Load();
			StringBuilder sb = new StringBuilder();
			foreach (KeyValuePair<string, string> pair in values)
			{
				sb.Append(Escape(pair.Key)).Append('=').Append(Escape(pair.Value)).Append('\n');
			}
			string temp = loadedFile + ".tmp";
			File.WriteAllText(temp, sb.ToString());
			File.Move(temp, loadedFile, true);
			loadedStamp = File.GetLastWriteTimeUtc(loadedFile);
		}

		private static void Load()
		{
			string file = Path.Combine(Application.persistentDataPath, "playerprefs.txt");
			DateTime stamp = File.Exists(file) ? File.GetLastWriteTimeUtc(file) : DateTime.MinValue;
			if (file == loadedFile && stamp == loadedStamp)
			{
				return;
			}
			values = new Dictionary<string, string>();
			if (stamp != DateTime.MinValue)
			{
				foreach (string line in File.ReadAllLines(file))
				{
					int eq = line.IndexOf('=');
					if (eq > 0)
					{
						values[Unescape(line.Substring(0, eq))] = Unescape(line.Substring(eq + 1));
					}
				}
			}
			loadedFile = file;
			loadedStamp = stamp;
		}

		private static string Escape(string s)
		{
			return s.Replace("\\", "\\\\").Replace("\n", "\\n").Replace("\r", "\\r").Replace("=", "\\e");
		}

		private static string Unescape(string s)
		{
			StringBuilder sb = new StringBuilder();
			for (int i = 0; i < s.Length; i++)
			{
				if (s[i] == '\\' && i + 1 < s.Length)
				{
					i++;
					char c = s[i];
					sb.Append(c == 'n' ? '\n' : c == 'r' ? '\r' : c == 'e' ? '=' : c);
				}
				else
				{
					sb.Append(s[i]);
				}
			}
			return sb.ToString();
		}
	}

	public static class Resources
	{
		public static Object Load(string path, Type type)
		{
			if (type.IsAssignableFrom(typeof(Texture2D)))
			{
				return new Texture2D(1, 1) { name = path };
			}
			return null;
		}

		public static T Load<T>(string path) where T : Object
		{
			return Load(path, typeof(T)) as T;
		}
	}

	public static class Random
	{
		private static System.Random rng = new System.Random();

		public static void InitState(int seed)
		{
			rng = new System.Random(seed);
		}

		// The upper bound is excluded; an empty range gives min.
		public static int Range(int min, int max)
		{
			return max <= min ? min : rng.Next(min, max);
		}

		// Both bounds are included.
		public static float Range(float min, float max)
		{
			double f = rng.Next(0, int.MaxValue) / (double)(int.MaxValue - 1);
			return (float)(min + (max - min) * f);
		}
	}

	public static class Mathf
	{
		public static int Abs(int value)
		{
			return Math.Abs(value);
		}

		public static float Abs(float value)
		{
			return Math.Abs(value);
		}
	}
}
