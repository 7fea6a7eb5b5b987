using System.IO;
using UnityEngine;
using Xunit;

// The engine stand-in is one static world, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// A start of the program on a fresh save of its own.
public static class Start {
	public static GameHost Fresh() {
		PlayerPrefs.FilePath = Path.Combine(Path.GetTempPath(), "fieldgame-test-" + System.Guid.NewGuid() + ".json");
		return new GameHost(true);
	}

	// a new save with a nickname, in the village
	public static GameHost InVillage() {
		GameHost host = Fresh();
		host.Do("wait 6");
		host.Do("click GameStart");
		host.Do("type NickNameBTN 홍길동");
		host.Do("click NickNameBTN");
		host.Do("click GameStart");
		host.Do("wait 1");
		return host;
	}
}
