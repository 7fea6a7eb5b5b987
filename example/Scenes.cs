using System;
using UnityEngine;

// The scenes that the game loads, as the host builds them (the scene files themselves are not here).
// Each area of the game wires its own objects in its own file (Wiring.*.cs): into the SceneSave prefab and into the scenes.
public static partial class Scenes {
	static partial void VillageSave(Scene s, GameObject save);
	static partial void VillageScene(Scene s, string level);
	static partial void FishingSave(Scene s, GameObject save);
	static partial void FishingScene(Scene s, string level);
	static partial void CraftSave(Scene s, GameObject save);
	static partial void CraftScene(Scene s, string level);
	static partial void InventorySave(Scene s, GameObject save);
	static partial void InventoryScene(Scene s, string level);
	static partial void ShopSave(Scene s, GameObject save);
	static partial void ShopScene(Scene s, string level);
	static partial void QuestSave(Scene s, GameObject save);
	static partial void QuestScene(Scene s, string level);
	static partial void FieldSave(Scene s, GameObject save);
	static partial void FieldScene(Scene s, string level);
	static partial void MenuSave(Scene s, GameObject save);
	static partial void MenuScene(Scene s, string level);

	public static void Build(string level) {
		Scene s = new Scene();
		switch (level) {
		case "StartIntro": s.Make("StartIntro", null, typeof(StartIntro)); break;
		case "Intro": Intro(s); break;
		case "Village01": Village(s); break;
		default: Field(s, level); break;
		}
		VillageScene(s, level); FishingScene(s, level); CraftScene(s, level); InventoryScene(s, level);
		ShopScene(s, level); QuestScene(s, level); FieldScene(s, level); MenuScene(s, level);
		s.Finish();
	}

	static void Intro(Scene s) {
		IntroManager intro = s.Add<IntroManager>(new GameObject("IntroManager"));
		// the objects that IntroManager keeps: Global (with the enemy timers, the toast and the event banner), the music and the eight effect players
		intro.g_Global = s.Make("Global", null, typeof(Global), typeof(EnemyManager), typeof(GlobalToast), typeof(EventNotice));
		intro.g_BGMSOUND = s.Make("BGM_Sound", null, typeof(BGM_Sound));
		intro.g_EFFECTSOUND_01 = s.Make("Sound_Effect", null, typeof(Sound_Effect));
		intro.g_EFFECTSOUND_02 = s.Make("Sound_Effect_Second", null, typeof(Sound_Effect_Second));
		intro.g_EFFECTSOUND_03 = s.Make("Sound_Effect_Third", null, typeof(Sound_Effect_Third));
		intro.g_EFFECTSOUND_04 = s.Make("Sound_Effect_Four", null, typeof(Sound_Effect_Four));
		intro.g_EFFECTSOUND_05 = s.Make("Sound_Effect_Five", null, typeof(Sound_Effect_Five));
		intro.g_EFFECTSOUND_06 = s.Make("Sound_Effect_Six", null, typeof(Sound_Effect_Six));
		intro.g_EFFECTSOUND_07 = s.Make("Sound_Effect_Seven", null, typeof(Sound_Effect_Seven));
		intro.g_EFFECTSOUND_08 = s.Make("Sound_Effect_Eight", null, typeof(Sound_Effect_Eight));
		// GameStart.g_NickPopup and NickNameBTN.g_Window are the one nickname popup, which holds the name field and its button
		GameObject popup = new GameObject("NickPopup");
		popup.SetActive(false);
		s.Add<GameStart>(new GameObject("GameStart")).g_NickPopup = popup;
		s.Add<NickNameBTN>(s.Make("NickNameBTN", popup.transform)).g_Window = popup;
		s.Make("PopupManager", null, typeof(PopupManager));
	}

	// the SceneSave prefab that VillageManager01 and the field managers instantiate: the money bar, the tutorials,
	// the player with its camera, the UI camera, and every window and button of the game's UI
	static GameObject SceneSave(Scene s) {
		GameObject save = UnityHost.MakePrefab(new GameObject("SceneSave"));
		s.Root = save.transform;
		s.Add<CommonInfo>(save);
		TutorialManager tutorial = s.Add<TutorialManager>(save);
		GameObject player = s.Make("Player", save.transform, typeof(MyCharacter), typeof(myPlayer), typeof(Rigidbody), typeof(BoxCollider));
		player.tag = "PLAYER";
		s.Make("PlayerBigCollider", player.transform, typeof(SphereCollider)).tag = "PlayerBigCollider";
		GameObject pivot = new GameObject("t_CameraPivot");
		pivot.transform.parent = player.transform;
		player.GetComponent<MyCharacter>().t_CameraPivot = pivot.transform;
		GameObject cam = s.Make("Main Camera", pivot.transform, typeof(Camera));
		cam.tag = "MainCamera";
		cam.transform.localPosition = new Vector3(0, 20, -20);
		cam.transform.localEulerAngles = new Vector3(45, 0, 0);
		cam.GetComponent<Camera>().orthographicSize = 15f;
		GameObject ui = s.Make("UICamera", save.transform, typeof(Camera), typeof(UICamera));
		ui.layer = LayerMask.NameToLayer("UI");
		ui.transform.localPosition = new Vector3(0, 1000, 0);
		// the start tutorial: four pages, the first shown when the tutorial opens, a button on each
		tutorial.g_StartTutirlal = new GameObject("StartTutorial");
		tutorial.g_StartTutirlal.transform.parent = save.transform;
		tutorial.g_StartTutirlal.SetActive(false);
		GameObject[] pages = new GameObject[5];
		for (int i = 1; i <= 4; i++) {
			pages[i] = new GameObject("StartTutorialPage" + i);
			pages[i].transform.parent = tutorial.g_StartTutirlal.transform;
			pages[i].SetActive(i == 1);
			StartTutorialBTn page = s.Add<StartTutorialBTn>(s.Make("StartTutorialBTn", pages[i].transform));
			page.Index = i;
			page.g_Tuto = pages;
		}
		VillageSave(s, save); FishingSave(s, save); CraftSave(s, save); InventorySave(s, save);
		ShopSave(s, save); QuestSave(s, save); FieldSave(s, save); MenuSave(s, save);
		foreach (Type t in typeof(Global).Assembly.GetTypes())
			if (t.IsSubclassOf(typeof(MonoBehaviour))) s.Get(t);
		s.Finish();
		s.Root = null;
		return save;
	}

	// an NPC as NpcManager's double tap finds it: tagged NPC, with its index, its collider and the Animator that the smith's hammer plays
	static NpcInfo Npc(Scene s, int index, Vector3 at) {
		GameObject npc = s.Make("NPC" + index.ToString("00"), null, typeof(NpcInfo), typeof(Animator), typeof(BoxCollider));
		npc.tag = "NPC";
		npc.transform.localPosition = at;
		NpcInfo info = npc.GetComponent<NpcInfo>();
		info.Index = index;
		return info;
	}

	static void Village(Scene s) {
		VillageManager01 village = s.Add<VillageManager01>(new GameObject("VillageManager01"));
		village.g_SceneSave = SceneSave(s);
		BuildGroup houses = s.Add<BuildGroup>(new GameObject("HouseGroup"));
		village._buildGroup = houses;
		for (int h = 1; h <= 13; h++) {
			GameObject[] models = new GameObject[6];
			for (int l = 0; l < models.Length; l++) {
				models[l] = s.Make("House_" + h.ToString("00") + "_" + (l + 1), houses.transform, typeof(BuildInfo), typeof(BoxCollider));
				models[l].tag = "BUILD";
				models[l].GetComponent<BuildInfo>().Index = h;
				models[l].GetComponent<BoxCollider>().size = new Vector3(4, 4, 4);
				models[l].transform.localPosition = new Vector3((h - 7) * 8, 0, 20);
			}
			typeof(BuildGroup).GetField("House_" + h.ToString("00")).SetValue(houses, models);
		}
	}

	// a field or dungeon: its manager (named as the scripts find it) and the SceneSave prefab that it instantiates
	static void Field(Scene s, string level) {
		Type manager = Type.GetType(level.StartsWith("Dungeon") ? "FieldManager2" + level.Substring(7) + ", Assembly-CSharp" : "FieldManager" + level.Substring(5) + ", Assembly-CSharp");
		string name = level.StartsWith("Dungeon") ? "DungeonManager2" + level.Substring(7) : manager.Name;
		Component m = s.Add(new GameObject(name), manager);
		manager.GetField("g_SceneSave").SetValue(m, SceneSave(s));
	}
}
