// Stand-in for the Unity engine (UnityEngine): the application, time and log as a host sets and reads them,
// PlayerPrefs kept in memory and saved to a file, and WWW reading local files (file:// addresses).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace UnityEngine
{
	public enum RuntimePlatform
	{
		OSXEditor,
		OSXPlayer,
		WindowsPlayer,
		OSXWebPlayer,
		WindowsEditor,
		IPhonePlayer,
		Android
	}

	public static class Application
	{
		public static RuntimePlatform platform { get; set; } = RuntimePlatform.WindowsPlayer;
		public static bool isMobilePlatform { get; set; }
		public static bool isPlaying { get { return true; } }
		public static bool isEditor { get { return false; } }
		public static bool isWebPlayer { get { return false; } }
		public static string loadedLevelName { get; private set; } = "";

		// Records the level as loaded; no scene content is loaded or unloaded.
		public static void LoadLevel(string name)
		{
			loadedLevelName = name;
		}

		public static AsyncOperation LoadLevelAsync(string name)
		{
			LoadLevel(name);
			return new AsyncOperation();
		}

		public static void ExternalCall(string functionName, params object[] args)
		{
			Debug.Log("ExternalCall: " + functionName + "(" + string.Join(", ", args) + ")");
		}
	}

	public class AsyncOperation
	{
	}

	public static class Time
	{
		public static float time { get; set; }
		public static float deltaTime { get; set; }
		public static float timeScale { get; set; } = 1f;
	}

	// Writes to the Console.Out of the moment of the call. Always a release build: the game's
	// development-only branches (such as its purchase mock-up) stay off.
	public static class Debug
	{
		public static bool isDebugBuild { get { return false; } }

		public static void Log(object message)
		{
			Console.Out.WriteLine(message);
		}

		public static void LogError(object message)
		{
			Console.Out.WriteLine("Error: " + message);
		}

		public static void LogWarning(object message)
		{
			Console.Out.WriteLine("Warning: " + message);
		}
	}

	// Values in memory; Save() writes them all to FilePath, which is read on first use.
	// File format: one "type<TAB>key<TAB>value" line per key (type i, f or s; \, tab and line breaks escaped).
	public static class PlayerPrefs
	{
		private static string _filePath;
		private static Dictionary<string, object> _values;

		public static string FilePath
		{
			get { return _filePath ?? Environment.GetEnvironmentVariable("PLAYERPREFS_PATH") ?? "PlayerPrefs.txt"; }
			set { _filePath = value; _values = null; }
		}

		private static Dictionary<string, object> Values
		{
			get
			{
				if (_values == null)
				{
					_values = new Dictionary<string, object>();
					if (File.Exists(FilePath))
					{
						foreach (string line in File.ReadAllLines(FilePath))
						{
							string[] parts = line.Split('\t');
							if (parts.Length != 3)
								continue;
							string key = Unescape(parts[1]);
							string value = Unescape(parts[2]);
							if (parts[0] == "i")
								_values[key] = int.Parse(value, CultureInfo.InvariantCulture);
							else if (parts[0] == "f")
								_values[key] = float.Parse(value, CultureInfo.InvariantCulture);
							else
								_values[key] = value;
						}
					}
				}
				return _values;
			}
		}

		public static int GetInt(string key, int defaultValue = 0)
		{
			object v;
			return Values.TryGetValue(key, out v) && v is int ? (int)v : defaultValue;
		}

		public static float GetFloat(string key, float defaultValue = 0f)
		{
			object v;
			return Values.TryGetValue(key, out v) && v is float ? (float)v : defaultValue;
		}

		public static string GetString(string key, string defaultValue = "")
		{
			object v;
			return Values.TryGetValue(key, out v) && v is string ? (string)v : defaultValue;
		}

		public static void SetInt(string key, int value) { Values[key] = value; }
		public static void SetFloat(string key, float value) { Values[key] = value; }
		public static void SetString(string key, string value) { Values[key] = value; }
		public static bool HasKey(string key) { return Values.ContainsKey(key); }
		public static void DeleteKey(string key) { Values.Remove(key); }

		public static void Save()
		{
			StringBuilder sb = new StringBuilder();
			foreach (KeyValuePair<string, object> kv in Values)
			{
				string type = kv.Value is int ? "i" : kv.Value is float ? "f" : "s";
				string value = kv.Value is float ? ((float)kv.Value).ToString("R", CultureInfo.InvariantCulture)
					: Convert.ToString(kv.Value, CultureInfo.InvariantCulture);
				sb.Append(type).Append('\t').Append(Escape(kv.Key)).Append('\t').Append(Escape(value)).Append('\n');
			}
			string dir = Path.GetDirectoryName(Path.GetFullPath(FilePath));
			Directory.CreateDirectory(dir);
			File.WriteAllText(FilePath, sb.ToString());
		}

		private static string Escape(string s)
		{
			return s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n").Replace("\r", "\\r");
		}

		private static string Unescape(string s)
		{
			StringBuilder sb = new StringBuilder();
			for (int i = 0; i < s.Length; i++)
			{
				if (s[i] == '\\' && i + 1 < s.Length)
				{
					char c = s[++i];
					sb.Append(c == 't' ? '\t' : c == 'n' ? '\n' : c == 'r' ? '\r' : c);
				}
				else
					sb.Append(s[i]);
			}
			return sb.ToString();
		}
	}

	// Reads file:// addresses and plain paths at once; other addresses fail with an error.
	public class WWW
	{
		public string text { get; private set; } = "";
		public string error { get; private set; }

		public WWW(string url)
		{
			try
			{
				string path;
				if (url.StartsWith("file:", StringComparison.OrdinalIgnoreCase))
					path = new Uri(url).LocalPath;
				else if (url.Contains("://"))
					throw new NotSupportedException("no network in this build: " + url);
				else
					path = url;
				text = File.ReadAllText(path);
			}
			catch (Exception e)
			{
				error = e.Message;
			}
		}
	}
}
