// Stand-in for the Unity engine: the static services that the game's scripts and the Fader call.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine {
	public static class Time {
		/// <summary>Every frame is the same fixed step.</summary>
		public static float deltaTime {
			get { return 0.05f; }
		}
	}

	public static class Input {
		/// <summary>Set by the host, which moves the pointer.</summary>
		public static Vector3 mousePosition;
	}

	public static class Random {
		static readonly System.Random random = new System.Random();

		/// <summary>The upper bound is left out.</summary>
		public static int Range (int min, int max) {
			return random.Next(min, max);
		}
	}

	/// <summary>Kept in a plain file outside the repository, so a later launch reads what an earlier one stored.</summary>
	public static class PlayerPrefs {
		public static string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "kids-animal-games.prefs");
		internal static Dictionary<string, int> values;

		static Dictionary<string, int> Values () {
			if (values == null)
				values = File.Exists(path) ? File.ReadAllLines(path).Select(line => line.Split('=')).ToDictionary(pair => pair[0], pair => int.Parse(pair[1])) : new Dictionary<string, int>();
			return values;
		}

		public static int GetInt (string key) {
			return Values().TryGetValue(key, out int value) ? value : 0;
		}

		public static void SetInt (string key, int value) {
			Values()[key] = value;
			File.WriteAllLines(path, values.Select(pair => pair.Key + "=" + pair.Value));
		}
	}

	public static class Application {
		public static void LoadLevel (string name) {
			Engine.RequestLoad(name);
		}

		public static void Quit () {
			Engine.quit = true;
			Engine.Log("quit");
		}

		/// <summary>Nothing is contacted: the address is only logged.</summary>
		public static void OpenURL (string url) {
			Engine.Log("open " + url);
		}
	}
}
