// Stand-in for the Unity engine's services (UnityEngine.Time, Screen, SleepTimeout, QualitySettings, Application, Debug, PlayerPrefs).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.Encodings.Web;
using System.Text.Json;

namespace UnityEngine {
	public static class Time {
		internal static double s_Time;
		public static float time { get { return (float)s_Time; } }
		public static float fixedTime { get { return (float)s_Time; } }  // the physics steps once a frame, at its start
		public static float deltaTime { get; internal set; }
		public static float timeScale { get; set; } = 1f;
		public static int frameCount { get; internal set; }
	}

	public static class Screen {
		public static int width { get; set; } = 1280;
		public static int height { get; set; } = 720;
		public static int sleepTimeout { get; set; } = SleepTimeout.SystemSetting;
	}

	public static class SleepTimeout {
		public const int NeverSleep = -1, SystemSetting = -2;
	}

	public static class QualitySettings {
		public static int vSyncCount { get; set; } = 1;
	}

	public static class Application {
		public static string loadedLevelName { get; internal set; } = "";
		public static int targetFrameRate { get; set; } = -1;
		public static bool isQuitting { get; internal set; }  // set by Quit()
		public static string openedURL { get; internal set; } // the last OpenURL
		// done at the end of the frame (UnityHost.Step)
		public static AsyncOperation LoadLevelAsync(string levelName) {
			UnityHost.s_NextLevel = levelName;
			return UnityHost.s_NextOp = new AsyncOperation();
		}
		/// <summary>
		/// Only the flag is raised and the program goes on; Unity ends the player, and ignores Quit
		/// in the Editor.
		/// </summary>
		public static void Quit() { isQuitting = true; }
		/// <summary>
		/// Nothing is opened and the URL is only recorded, where Unity hands it to the system.
		/// </summary>
		public static void OpenURL(string url) { openedURL = url; }
	}

	public static class Debug {
		public static readonly List<string> Logs = new List<string>();  // every message; warnings and errors also go to stderr
		public static void Log(object message) { Logs.Add("" + message); }
		public static void LogWarning(object message) { Write("Warning: " + message); }
		public static void LogError(object message) { Write("Error: " + message); }
		static void Write(string s) { Logs.Add(s); Console.Error.WriteLine(s); }
	}

	// kept in a JSON text file: PLAYERPREFS_FILE, else under the user's local application data; written on every change
	public static class PlayerPrefs {
		static string s_Path;
		internal static Dictionary<string, string> s_Data;  // key -> "i:5", "s:text"
		static readonly JsonSerializerOptions s_Json = new JsonSerializerOptions { WriteIndented = true, Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };

		public static string FilePath {
			get {
				return s_Path ?? (s_Path = Environment.GetEnvironmentVariable("PLAYERPREFS_FILE")
					?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "UnityStandIn", "PlayerPrefs.json"));
			}
			set { s_Path = value; s_Data = null; }
		}
		static Dictionary<string, string> Data {
			get {
				if (s_Data == null)
					s_Data = File.Exists(FilePath) ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(FilePath)) : new Dictionary<string, string>();
				return s_Data;
			}
		}
		static void Put(string key, string value) { Data[key] = value; Save(); }
		static string Get(string key, char type) { string v; return Data.TryGetValue(key, out v) && v[0] == type ? v.Substring(2) : null; }

		public static void SetInt(string key, int value) { Put(key, "i:" + value.ToString(CultureInfo.InvariantCulture)); }
		public static void SetString(string key, string value) { Put(key, "s:" + value); }
		public static int GetInt(string key, int defaultValue = 0) { string v = Get(key, 'i'); return v == null ? defaultValue : int.Parse(v, CultureInfo.InvariantCulture); }
		public static string GetString(string key, string defaultValue = "") { return Get(key, 's') ?? defaultValue; }
		public static void Save() {
			Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(FilePath)));
			File.WriteAllText(FilePath, JsonSerializer.Serialize(Data, s_Json));
		}
	}
}
