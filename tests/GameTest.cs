using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts a first launch of the game at the title page, through the example's host, with
/// its own PlayerPrefs file.
/// </summary>
public abstract class GameTest {

	protected GameTest () {
		PlayerPrefs.path = Path.Combine(Path.GetTempPath(), "kids-animal-games-test.prefs");
		File.Delete(PlayerPrefs.path);
		Launch();
	}

	protected static void Launch () {
		Engine.Reset();
		Host.Start();
	}

	protected static void Do (params string[] lines) {
		foreach (string line in lines)
			Host.Do(line);
	}

	/// <summary>Waits for the menu, opens a scene through its tile and forgets the log so far.</summary>
	protected static void Open (string tile) {
		Do("wait 4", "click " + tile, "wait 1.5");
		Engine.log.Clear();
	}

	protected static bool Saw (string line) {
		return Engine.log.Contains(line);
	}

	protected static int Count (string line) {
		return Engine.log.Count(seen => seen == line);
	}

	protected static GameObject Find (string name) {
		return Engine.Find(name);
	}
}
