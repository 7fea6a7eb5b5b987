using System.Collections.Generic;
using UnityEngine;

// Quests: the NPCs' quest buttons, the talk window, the reward window, the bounty board, the field NPCs' quest window, the quest log.
public static partial class Scenes {
	static partial void QuestSave(Scene s, GameObject save) {
		// the talk window with its Next button
		QuestTalkManager talk = s.Get<QuestTalkManager>();
		s.Make("QuestTalkNext", talk.transform, typeof(QuestTalkNext));
		UI_WantedManager wanted = s.Get<UI_WantedManager>();
		// the menu that a tap on a story NPC opens holds its quest button; the hunter's opens the bounty board, the others the talk window
		NpcManager npcs = s.Get<NpcManager>();
		string[] menus = { "g_KingTalkBTN", "g_HunterNPCTalkBTN", "g_FishNPCTalkBTN", "g_RockNPCTalkBTN", "g_TreeNPCTalkBTN", "g_SoldierNPCTalkBTN" };
		int[] ids = { 1, 2, 5, 6, 7, 12 };
		for (int i = 0; i < ids.Length; i++) {
			System.Reflection.FieldInfo f = typeof(NpcManager).GetField(menus[i]);
			GameObject menu = (GameObject)f.GetValue(npcs) ?? new GameObject(menus[i]);
			if (menu.transform.parent == null) { menu.transform.parent = npcs.transform; menu.SetActive(false); }
			f.SetValue(npcs, menu);
			NPCQuestBTN b = s.Add<NPCQuestBTN>(s.Make("NPCQuestBTN", menu.transform));
			b.NpcIndex = ids[i];
			b.g_UITalkMenuPopup = menu;
			b.g_UIQuestTalk = ids[i] == 2 ? wanted.gameObject : talk.gameObject;
		}
		// the bounty board's accept and claim buttons are the ones it shows or hides; both close the board
		UI_WantedConfirm accept = s.Add<UI_WantedConfirm>(s.Make("UI_WantedConfirm", wanted.transform));
		UI_WantedRewardBTN claim = s.Add<UI_WantedRewardBTN>(s.Make("UI_WantedRewardBTN", wanted.transform));
		wanted.g_ConfirmBTN = accept.gameObject;
		wanted.g_RewardBTN = claim.gameObject;
		accept.g_Window = claim.g_Window = wanted.gameObject;
		// the reward window's exit button (a collider button that the window turns off until all is paid) gets the exp to pay and closes the window
		UI_QuestRewardManager reward = s.Get<UI_QuestRewardManager>();
		UI_QuestRewardExitBTN exit = s.Make("UI_QuestRewardExitBTN", reward.transform, typeof(UI_QuestRewardExitBTN), typeof(BoxCollider), typeof(UIButton)).GetComponent<UI_QuestRewardExitBTN>();
		reward.g_ExitBTN = exit.gameObject;
		exit.g_Window = reward.gameObject;
		// the field NPCs' quest window holds its confirm button, which closes it, and its exit, which ends the talk
		NomalQuestTalk nomal = s.Get<NomalQuestTalk>();
		s.Add<NomalQuestConfirm>(s.Make("NomalQuestConfirm", nomal.transform)).g_Window = nomal.gameObject;
		nomal.g_ExitBTN = new GameObject("NomalQuestExit");
		nomal.g_ExitBTN.transform.parent = nomal.transform;
		WindowHide exitTalk = nomal.g_ExitBTN.AddComponent<WindowHide>();
		exitTalk.g_Window = nomal.gameObject;
		exitTalk.WindowType = 1;
		// the craft-and-equip tutorial's taps stand for the menu's craft button (it opens the craft window), the craft list's first row, the
		// craft window's close button and the bag button (the one that opens the window holding UI_Inventory)
		NextTutorial tut = s.Get<NextTutorial>();
		GameObject craft = s.Get<CraftManager>().gameObject;
		GameObject craftOpen = new GameObject("CraftBTN"), craftClose = new GameObject("CraftClose");
		craftOpen.transform.parent = save.transform;
		craftClose.transform.parent = craft.transform;
		(tut._shopPopup = craftOpen.AddComponent<ShopPopup>()).g_Window = (tut._windowHide = craftClose.AddComponent<WindowHide>()).g_Window = craft;
		tut._craftWeaponLstBTN = s.Get<CraftWeaponList>().g_CraftWeaponList[1].GetComponent<CraftWeaponLstBTN>();
		foreach (ShopPopup bag in save.GetComponentsInChildren<ShopPopup>(true)) if (bag.g_Window == s.Get<UI_Inventory>().transform.parent.gameObject) tut._shopPopup_Bag = bag;
		// the soldier's second hunt asks for a review in a popup of its own
		talk.g_ReviewGo = new GameObject("ReviewPopup");
		talk.g_ReviewGo.transform.parent = save.transform;
		talk.g_ReviewGo.SetActive(false);
		// the quest log, opened by its menu button, with its help button; it lists one row per quest, each row its quest's Index
		UI_QuestManager log = s.Get<UI_QuestManager>();
		log.gameObject.SetActive(false);
		GameObject open = new GameObject("QuestLogBTN");
		open.transform.parent = save.transform;
		open.AddComponent<ShopPopup>().g_Window = log.gameObject;
		foreach (int k in new[] { 1, 2, 5, 6, 7, 11, 12, 33, 34, 35, 36 }) {
			UI_QuestList row = s.Add<UI_QuestList>(s.Make("UI_QuestList", log.transform));
			row.Index = k;
			row.gameObject.SetActive(false);
			log.g_QuestList[k] = row.gameObject;
		}
		QuestLisTutoBTN help = s.Add<QuestLisTutoBTN>(s.Make("QuestLisTutoBTN", log.transform));
		help.gameObject.SetActive(false);
		// two help windows of three pages (0 gathering, 1 fishing): the first page is the one that the talk window (on handing out the axe or
		// the rod) and the log's help button open; a button on each page turns it, the last page's closes it
		for (int h = 0; h < 2; h++) {
			GameObject[] pages = new GameObject[3];
			for (int p = 0; p < 3; p++) {
				pages[p] = new GameObject((h == 0 ? "GatherHelp" : "FishHelp") + p);
				pages[p].transform.parent = save.transform;
				pages[p].SetActive(false);
				if (p < 2) { QuestTutorialBTN turn = s.Add<QuestTutorialBTN>(s.Make("QuestTutorialBTN", pages[p].transform)); turn.Index = p + 1; turn.g_Tutorial = pages; }
			}
			GameObject close = new GameObject("HelpClose");
			close.transform.parent = pages[2].transform;
			close.AddComponent<WindowHide>().g_Window = pages[2];
			talk.g_Tutorial[h] = help.g_Tutorial[h] = pages[0];
		}
	}

	static partial void QuestScene(Scene s, string level) {
		if (level.EndsWith("Intro")) return;
		int map = MapIndex(level);
		List<int> ids = new List<int>();
		if (map == 1) ids.AddRange(new[] { 1, 2, 5, 6, 7, 11, 12, 17, 31, 32, 33, 34, 35, 36 });
		else  // in a field, each NPC whose quest mark (g_NpcNNQuestNotice) its manager holds
			foreach (System.Reflection.FieldInfo f in MapManager(map).GetType().GetFields()) if (f.Name.EndsWith("QuestNotice")) ids.Add(int.Parse(f.Name.Substring(5, 2)));
		// the NPCs, tagged as NpcManager's double tap finds them, within its reach (14) of the player's start, clear of the player's big collider
		// (radius 5): in the village two files east of it, in a field in a file 8 east of it
		for (int i = 0; i < ids.Count; i++) {
			string name = "NPC" + ids[i].ToString("00");
			if (GameObject.Find(name) != null) continue;
			NpcInfo npc = Npc(s, ids[i], map == 1 ? new Vector3(10 + i % 2 * 2, 0, i / 2 * 1.5f - 6) : MapStart(map) + new Vector3(8, 0, 4 + 2 * i));
			if (ids[i] >= 33) (npc._npcMove = s.Add<NpcMove>(npc.gameObject))._transform = npc.transform;  // the merchants' walk (here on the spot), which their talk stops
		}
	}
}
