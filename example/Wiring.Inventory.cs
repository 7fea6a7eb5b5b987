using System;
using UnityEngine;

// The inventory: the bag button and its window (tabs, item lists, the item panel with its buttons, the upgrade popups),
// the quick slots, and the player's wear models.
public static partial class Scenes {
	static partial void InventorySave(Scene s, GameObject save) {
		// the bag button opens the window that holds the item panel (UI_Inventory), its tabs and lists
		GameObject win = InvHidden("Inventory", save.transform);
		s.Add<ShopPopup>(s.Make("BagBTN", save.transform)).g_Window = win;
		UI_Inventory inv = s.Add<UI_Inventory>(s.Make("UI_Inventory", win.transform));
		UI_WeaponList weapons = s.Add<UI_WeaponList>(s.Make("UI_WeaponList", win.transform));
		UI_WearList wear = s.Add<UI_WearList>(s.Make("UI_WearList", win.transform));
		UI_PotionList used = s.Add<UI_PotionList>(s.Make("UI_PotionList", win.transform));
		inv._etcList = s.Add<UI_ItemList>(s.Make("UI_EtcList", win.transform));
		inv._collectList = s.Add<UI_ItemList>(s.Make("UI_CollectList", win.transform));
		inv._fishList = s.Add<UI_ItemList>(s.Make("UI_FishList", inv._collectList.transform));
		// tab i shows list i-1 (Inventory_Tap.g_InventoryList): weapons, wear, consumables, materials, gathered things with the fish
		GameObject[] lists = { weapons.gameObject, wear.gameObject, used.gameObject, inv._etcList.gameObject, inv._collectList.gameObject };
		for (int i = 1; i <= 5; i++) {
			Inventory_Tap tab = s.Add<Inventory_Tap>(s.Make("Inventory_Tap", win.transform));
			tab.Index = i;
			tab.g_InventoryList = lists;
			lists[i - 1].SetActive(i == 1);
		}
		// the panel's buttons are UI_Inventory.g_Button[0..7], in the order that it shows them
		Type[] buttons = { typeof(EquipBTN_Weapon), typeof(ClearBTN_Weapon), typeof(EquipBTN_Wear), typeof(ClearBTN_Wear),
			typeof(UpgradePopupBTN), typeof(InvenQuickSlotBTN), typeof(UseBTN_UsedItem), typeof(EtcUpgradeUpupBTN) };
		for (int i = 0; i < buttons.Length; i++) inv.g_Button[i] = s.Make(buttons[i].Name, inv.transform, buttons[i]);
		// the bag's preview of the player (PlayerEquipManager 1, its own models, dressed as the bag opens), which the equip and clear buttons dress too
		PlayerEquipManager preview = (PlayerEquipManager)s.New(typeof(PlayerEquipManager), "InvenPreview", win.transform);
		preview.Index = 1;
		preview.g_WeaponCollider = new Collider[0];  // the player's hitboxes only
		for (int i = 0; i < 130; i++) preview.t_WeaponParent[i] = preview.t_HeadDecoParent[i] = preview.t_WingParent[i] = (preview.g_Wear[i] = InvHidden("Wear" + i, preview.transform)).transform;
		for (int i = 0; i < 4; i++) buttons[i].GetField("_playerEquipManager_Inven").SetValue(inv.g_Button[i].GetComponent(buttons[i]), preview);
		// the upgrade popup holds the upgrade button and the three stones; the stones and UpgradeBTN share the stones' check marks
		UpgradePopupBTN up = inv.g_Button[4].GetComponent<UpgradePopupBTN>();
		up.g_Window = InvHidden("UpgradePopup", win.transform);
		s.Make("UpgradeBTN", up.g_Window.transform, typeof(UpgradeBTN));
		MenuCloser("Button_exitINVEN", win, 0).g_EtcObj = up.g_Window;  // the bag's close button, which closes its upgrade popup too
		GameObject[] checks = new GameObject[3];
		for (int i = 1; i <= 3; i++) {
			checks[i - 1] = InvHidden("Check" + i, up.g_Window.transform);
			UpgradeStoneBTN stone = s.Add<UpgradeStoneBTN>(s.Make("UpgradeStoneBTN", up.g_Window.transform));
			stone.Index = i;
			stone.g_CheckEnable = checks;
		}
		// the rune's popup holds its upgrade button (whose _etcUpgradePopupBTN is the rune button, the scene's one)
		EtcUpgradeUpupBTN rune = inv.g_Button[7].GetComponent<EtcUpgradeUpupBTN>();
		rune.g_Window = InvHidden("RuneUpgradePopup", win.transform);
		s.Make("EtcUpgradeBTN", rune.g_Window.transform, typeof(EtcUpgradeBTN));
		foreach (GameObject b in inv.g_Button) b.SetActive(false);

		// the quick slots: the "+" marks that InvenQuickSlotBTN shows hold the slots' buttons; a slot's consumable button is set when it fills
		QuickSlotManager quick = s.Get<QuickSlotManager>();
		Scene.Empty.Add("QuickSlotManager._quciButtonUsed");
		for (int i = 0; i < 7; i++) {
			quick.g_QuickPlus[i] = InvHidden("QuickPlus" + (i + 1), quick.transform);
			s.Add<QuickSlotBTN>(s.Make("QuickSlotBTN", quick.g_QuickPlus[i].transform)).Index = i + 1;
		}
		// one prefab per item, named after it (QuickSlotManager tells the slots' buttons apart by name): the lists' buttons and the quick slots' buttons;
		// the materials', gathered things' and fish lists leave the slots past their items empty
		Scene.Empty.Add("UI_ItemList.g_ItemList");
		for (int i = 1; i < 260; i++) {
			wear.g_WearList[i] = InvItem(s, "InvenWear", typeof(InvenBTN_Wear), i);
			if (i < 250) weapons.g_WeaponList[i] = InvItem(s, "InvenWeapon", typeof(InvenBTN_Weapon), i);
			if (i < 230) quick.g_WeaponQuickButton[i] = InvItem(s, "QuickWeapon", typeof(QuickButton_Weapon), i);
			if (i < 60) used.g_ItemList[i] = InvItem(s, "InvenUsed", typeof(InvenBTN_UseItem), i);
			if (i < 60) quick.g_UsedQuickButton[i] = InvItem(s, "QuickUsed", typeof(QuickButton_Used), i);
			if (i < 200) inv._etcList.g_ItemList[i] = InvItem(s, "InvenEtc", typeof(InvenBTN_Etc), i);
			if (i < 61) inv._collectList.g_ItemList[i] = InvItem(s, "InvenCollect", typeof(InvenBTN_Collect), i);
			if (i < 90) inv._fishList.g_ItemList[i] = InvItem(s, "InvenFish", typeof(InvenBTN_Fish), i);
		}
		// the player's body and costume models (PlayerEquipManager.g_Wear), each with the Animator that MyCharacter plays while it is worn
		PlayerEquipManager equip = s.Get<PlayerEquipManager>();
		Transform body = s.Get<MyCharacter>().transform;
		for (int i = 0; i <= 140; i++) equip.g_Wear[i] = InvHidden("Wear" + i, body).AddComponent<Animator>().gameObject;
	}

	static partial void InventoryScene(Scene s, string level) {
		// the inventory is all in the SceneSave prefab
	}

	static GameObject InvItem(Scene s, string name, Type type, int index) {
		GameObject go = UnityHost.MakePrefab(s.Make(name + index, null, type));
		type.GetField("Index").SetValue(go.GetComponent(type), index);
		return go;
	}

	static GameObject InvHidden(string name, Transform parent) {
		GameObject go = new GameObject(name);
		go.transform.parent = parent;
		go.SetActive(false);
		return go;
	}
}
