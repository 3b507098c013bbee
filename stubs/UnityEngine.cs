// Plain stand-in for Unity's engine: only what the scripts call.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine {
	/// <summary>
	/// Nothing here calls Awake, Start or Update, which Unity's engine does.
	/// </summary>
	public class MonoBehaviour {
	}

	public class GameObject {
		public bool activeSelf;

		public void SetActive (bool value) {
			activeSelf = value;
		}
	}

	public static class Debug {
		public static void Log (object message) {
			Console.WriteLine(message);
		}
	}

	// Kept in PlayerPrefs.txt, a key, a tab and its value a line.
	public static class PlayerPrefs {
		const string file = "PlayerPrefs.txt";

		static Dictionary<string,string> Load () {
			return (File.Exists(file) ? File.ReadAllLines(file) : new string[0]).Select(line => line.Split('\t', 2)).ToDictionary(pair => pair[0], pair => pair[1]);
		}

		public static string GetString (string key) {
			return Load().GetValueOrDefault(key, "");
		}

		public static int GetInt (string key) {
			string value = GetString(key);
			return value == "" ? 0 : int.Parse(value);
		}

		public static void SetString (string key, string value) {
			var prefs = Load();
			prefs[key] = value;
			File.WriteAllLines(file, prefs.Select(pair => pair.Key + "\t" + pair.Value));
		}

		public static void SetInt (string key, int value) {
			SetString(key, "" + value);
		}
	}
}

namespace UnityEngine.UI {
}

namespace UnityEngine.Advertisements {
	public static class Advertisement {
		static bool ready = true;

		public static bool IsReady () {
			return ready;
		}

		/// <summary>
		/// Show here leaves IsReady false for good; Unity Ads readies later ads.
		/// </summary>
		public static void Show () {
			ready = false;
			Console.WriteLine("Unity Ads video");
		}
	}
}
