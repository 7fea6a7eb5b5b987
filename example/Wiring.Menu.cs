using System.Reflection;
using UnityEngine;

// Menus: the menu button and its sliding window (options, atlas, dictionary, coupon, review, "coming soon", exit), the option window,
// the coupon window, the dictionary, the atlas with its "new" badges, the NPC talk windows' exits, a notice popup;
// the loading screen, the quit popup that the back key toggles; in the title, its own quit popup and the one kept across scenes.
public static partial class Scenes {
	static partial void MenuSave(Scene s, GameObject save) {
		GameObject menu = MenuPart("MenuWindow", save.transform, false);
		// the option window: music, effects and joystick switches, and the camera options, whose buttons share their highlights
		OptionManager option = s.Get<OptionManager>();
		MenuOpener("OptionBTN", menu, option.gameObject);
		foreach (int i in new[] { 51, 52, 55 }) MenuButton(i, option.transform, null)._optionManager = option;
		myPlayer player = s.Get<myPlayer>();
		option._joyStick = player._joyStick ?? (player._joyStick = s.Make("Joystick", save.transform, typeof(CNJoystick)).GetComponent<CNJoystick>());  // the lock holds the joystick that moves the player
		GameObject[] zoom = new GameObject[3], rotate = new GameObject[3];
		for (int i = 0; i < 3; i++) {
			zoom[i] = MenuPart("ZoomOn" + (i + 1), option.transform, false);
			rotate[i] = MenuPart("RotateOn" + (i + 1), option.transform, false);
		}
		foreach (int i in new[] { 1, 2, 3, 11, 12, 13 }) {
			OptionDetailBTN b = s.Add<OptionDetailBTN>(s.Make("CameraBTN" + i, option.transform));
			b.index = i;
			b.g_CameraZoomInBTN = zoom;
			b.g_CameraRotateBTN = rotate;
		}
		MenuCloser("OptionExitBTN", option.gameObject, 0);
		// the coupon window holds the code field and the confirm button (CouponManager), which closes it
		GameObject coupon = MenuPart("CouponWindow", save.transform, false);
		MenuOpener("CouponBTN", menu, coupon);
		s.Add<CouponManager>(s.Make("CouponManager", coupon.transform)).g_Window = coupon;
		MenuCloser("CouponExitBTN", coupon, 0);
		// the dictionary: a button per tab
		DictionaryManager dictionary = s.Get<DictionaryManager>();
		MenuOpener("DictionaryOpenBTN", menu, dictionary.gameObject);
		for (int i = 0; i < dictionary.g_DirList.Length; i++) s.Add<DictionaryBTN>(s.Make("DictionaryBTN", dictionary.transform)).Index = i;
		MenuCloser("DictionaryExitBTN", dictionary.gameObject, 0);
		// the atlas: three tabs (gathering, etc items, fish), each showing its list; a cover over each thing not yet found
		GameObject atlas = MenuPart("AtlasWindow", save.transform, false);
		MenuOpener("AtlasBTN", menu, atlas);
		MenuCloser("AtlasExitBTN", atlas, 0);
		UI_AtlasCollectList collect = s.Get<UI_AtlasCollectList>();
		UI_AtlasEtcItemList etc = s.Get<UI_AtlasEtcItemList>();
		UI_AtlasFishList fish = s.Get<UI_AtlasFishList>();
		GameObject[] lists = { collect.gameObject, etc.gameObject, fish.gameObject };
		for (int i = 0; i < lists.Length; i++) {
			lists[i].transform.parent = atlas.transform;
			Atlas_Tap tab = s.Add<Atlas_Tap>(s.Make("Atlas_Tap", atlas.transform));
			tab.Index = i + 1;
			tab.g_InventoryList = lists;
		}
		collect.gameObject.SetActive(true);  // the first tab is open when the atlas opens
		for (int i = 1; i <= 10; i++) {
			collect.g_RockBackImage[i] = MenuPart("RockBack" + i, collect.transform, true);
			collect.g_TreeBackImage[i] = MenuPart("TreeBack" + i, collect.transform, true);
		}
		for (int i = 1; i <= 21; i++) etc.g_EtcBackImage[i] = MenuPart("EtcBack" + i, etc.transform, true);
		// each fish's record line with its reward button under a cover; the reward's gold is the editor's, the same for every fish here
		for (int i = 1; i < FishManager.GetFishName.Length; i++)
			if (FishManager.GetFishName[i] != "") {
				UI_AtlasFishRewardBTN reward = s.Add<UI_AtlasFishRewardBTN>(s.Make("UI_AtlasFishRewardBTN", fish.transform));
				reward.Index = i;
				reward.getGold = 1000;
				reward.g_Back = fish.g_RewardBack[i] = MenuPart("RewardBack" + i, fish.transform, true);  // the cover that the list lifts and the claim puts back
			}
		// the "new" badges that a first harvest or a new fish record lights: on the menu button, on the atlas button, on two atlas tabs
		MyCharacter me = s.Get<MyCharacter>();
		FishGaugeUI fight = s.Get<FishGaugeUI>();
		me.g_MenuNewImage = fight.g_Menu_NewNotice = me.g_MenuNewImage ?? MenuPart("MenuNew", save.transform, false);
		fight.g_AtlasUI_New = MenuPart("AtlasNew", menu.transform, false);
		collect.g_CollectNewNotice = MenuPart("AtlasCollectNew", atlas.transform, false);
		fish.g_AtlasFishUI_New = fight.g_AtlasFishUI_New = MenuPart("AtlasFishNew", atlas.transform, false);
		QuestTalkManager quest = s.Get<QuestTalkManager>();  // a new quest lights the menu's badge, a quest's reward item the bag's
		quest.g_QuestNewImage = me.g_MenuNewImage;
		quest.g_InvenNewImage = me.g_InvenNewImage;
		foreach (CollectGauge g in save.GetComponentsInChildren<CollectGauge>(true)) {
			g.g_Menu_NewNotice = me.g_MenuNewImage;
			g.g_AtlasUI_New = fight.g_AtlasUI_New;
			g.g_AtlasCollectUI_New = collect.g_CollectNewNotice;
		}
		// every NPC's talk window has an exit that ends the talk
		NpcManager npcs = s.Get<NpcManager>();
		foreach (FieldInfo f in typeof(NpcManager).GetFields())
			if (f.FieldType == typeof(GameObject)) {
				GameObject talk = (GameObject)f.GetValue(npcs) ?? MenuPart(f.Name, npcs.transform, false);
				f.SetValue(npcs, talk);
				MenuCloser("TalkExitBTN", talk, 1);
			}
		// the loading screen that a gate or a warp shows: the NPC's picture and name, the tip and the "Loading..." text; a child of the scene's
		// SceneSave, it goes with the scene (LoadingUI's DontDestroyOnLoad keeps only a root object)
		LoadingUI loading = s.Add<LoadingUI>(s.Make("LoadingUI", save.transform));
		loading.g_Loading = MenuPart("Loading", loading.transform, false);
		loading.sprite_Npc = s.Make("sprite_Npc", loading.g_Loading.transform, typeof(UISprite)).GetComponent<UISprite>();
		loading.lbl_NpcName = s.Make("lbl_NpcName", loading.g_Loading.transform, typeof(UILabel)).GetComponent<UILabel>();
		loading.lbl_LoadingTip = s.Make("lbl_LoadingTip", loading.g_Loading.transform, typeof(UILabel)).GetComponent<UILabel>();
		loading.lbl_Loading = s.Make("lbl_Loading", loading.g_Loading.transform, typeof(UILabel)).GetComponent<UILabel>();
		MenuExitPopup(me.g_ExitPopup = MenuPart("ExitPopup", save.transform, false));
		// a notice shown on entering, closed for good by its button
		GameObject notice = MenuPart("NoticePopup", save.transform, true);
		s.Add<WindowDestroy>(s.Make("WindowDestroy", notice.transform)).g_Window = notice;
		// the menu's review, "coming soon" and exit buttons; the review and the exit close the menu
		MenuButton(60, menu.transform, menu);
		MenuButton(99, menu.transform, menu);
		MenuButton(999, menu.transform, menu);
		// the menu button (added last: the scene's one GameBTN that the craft tutorial opens the menu with), tinted while the menu is open
		GameBTN open = s.Add<GameBTN>(s.Make("GameBTN", save.transform, typeof(UISprite)));
		open.ButtonIndex = 10;
		open.g_Window = menu;
		open.g_NewNotice = me.g_MenuNewImage;
		open.sprite_BTN = open.GetComponent<UISprite>();
	}

	static partial void MenuScene(Scene s, string level) {
		if (level == "Intro") {
			// the quit popup that the back key opens: its text and its OK button, which closes it
			PopupManager popup = s.Get<PopupManager>();
			popup.g_UiPopup = MenuPart("UiPopup", popup.transform, false);
			popup.lbl_Text = s.Make("lbl_Text", popup.g_UiPopup.transform, typeof(UILabel)).GetComponent<UILabel>();
			s.Make("Popup_OK", popup.g_UiPopup.transform).AddComponent<Popup_OK>().g_Window = popup.g_UiPopup;
			IntroManager intro = s.Get<IntroManager>();
			MenuExitPopup(intro.g_GameExitPopup = MenuPart("GameExitPopup", intro.transform, false));
		}
		if (level.EndsWith("Intro")) return;
		// the fish list has a line only for the fish that there are
		UI_AtlasFishList fish = s.Get<UI_AtlasFishList>();
		for (int i = 0; i < fish.lbl_FishLength.Length; i++)
			if (i >= FishManager.GetFishName.Length || FishManager.GetFishName[i] == "") fish.lbl_FishLength[i] = null;
	}

	static GameObject MenuPart(string name, Transform parent, bool shown) {
		GameObject go = new GameObject(name);
		go.transform.parent = parent;
		go.SetActive(shown);
		return go;
	}

	static GameBTN MenuButton(int index, Transform parent, GameObject window) {
		GameBTN b = new GameObject("GameBTN").AddComponent<GameBTN>();
		b.transform.parent = parent;
		b.ButtonIndex = index;
		b.g_Window = window;
		return b;
	}

	// a button that opens a window
	static void MenuOpener(string name, GameObject parent, GameObject window) {
		MenuPart(name, parent.transform, true).AddComponent<ShopPopup>().g_Window = window;
	}

	// a window's exit (type 1: it also ends an NPC's talk)
	static WindowHide MenuCloser(string name, GameObject window, int type) {
		WindowHide b = MenuPart(name, window.transform, true).AddComponent<WindowHide>();
		b.g_Window = window;
		b.WindowType = type;
		return b;
	}

	// a quit popup that the back key toggles: its cancel closes it, its quit button quits
	static void MenuExitPopup(GameObject popup) {
		MenuCloser("ExitCancelBTN", popup, 0);
		MenuButton(999, popup.transform, popup);
	}
}
