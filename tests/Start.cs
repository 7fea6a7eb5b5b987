using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

// The engine stand-in is one static world, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// The starts of the program and the lookups the tests share; each test class derives from it, and after each test its save file goes.
public class Start : IDisposable {
	/// <summary>
	/// The process id in the name keeps runs side by side from sharing a save.
	/// </summary>
	static readonly string file = Path.Combine(Path.GetTempPath(), "fieldgame-test-" + Environment.ProcessId + ".json");
	public void Dispose() { File.Delete(file); }

	// a start of the program on a fresh save of its own
	public static GameHost Fresh() {
		PlayerPrefs.FilePath = file;
		return new GameHost(true);
	}

	// a new save with a nickname, in the village
	public static GameHost InVillage() {
		GameHost host = Fresh();
		Do(host, "wait 6", "click GameStart", "type NickNameBTN 홍길동", "click NickNameBTN", "click GameStart", "wait 1");
		return host;
	}

	// a saved game (its start tutorial seen, set up by `save` as the game would have left it) that the title's start button continues in the given map
	public static GameHost Continue(int map, Action save) {
		GameHost host = Fresh();
		// Values set between the title and the start button are read as if saved.
		host.Do("wait 6");
		Global.PLAYER_NAME = "홍길동";
		Global.SAVE_MAP_INDEX = map;
		TutorialManager.STARTTUTO_FLAG = 1;
		save();
		Do(host, "click GameStart", "wait 1");
		return host;
	}

	// the program started again on the same save and continued
	public static GameHost Again() {
		// False reuses the save the earlier host left in the same file.
		GameHost host = new GameHost(false);
		Do(host, "wait 6", "click GameStart", "wait 1");
		return host;
	}

	// the player's input lines; what the screen showed
	public static List<string> Do(GameHost host, params string[] lines) {
		List<string> shown = new List<string>();
		foreach (string line in lines) shown.AddRange(host.Do(line));
		return shown;
	}

	// the one object of a type; a named object's component
	public static T One<T>() where T : UnityEngine.Object { return (T)UnityEngine.Object.FindObjectOfType(typeof(T)); }
	/// <summary>
	/// GameObject.Find returns null for an absent name, so this throws rather than returning null.
	/// </summary>
	public static T Find<T>(string name) where T : Component { return GameObject.Find(name).GetComponent<T>(); }
}
