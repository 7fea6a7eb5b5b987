using System;
using UnityEngine;

// Crafting and cooking: the craft window's tabs and list rows, the cooking window with the restaurant NPC that opens it.
public static partial class Scenes {
	static partial void CraftSave(Scene s, GameObject save) {
		// the craft window (CraftManager, open) with its four tabs; each tab shows its list (Craft_Tap.g_InventoryList[Index-1]); tab 3 has none
		Transform craft = s.Make("CraftManager", save.transform, typeof(CraftManager)).transform;
		Component weapon = s.Get<CraftWeaponList>(), wear = s.Get<CraftWearList>(), used = s.Get<CraftUsedList>(), etc = s.Get<CraftEtcList>();
		GameObject[] lists = { weapon.gameObject, wear.gameObject, null, used.gameObject, etc.gameObject };
		foreach (int i in new[] { 1, 2, 4, 5 }) {
			Craft_Tap tab = s.Add<Craft_Tap>(s.Make("Craft_Tap", craft));
			tab.Index = i;
			tab.g_InventoryList = lists;
		}
		// the rows: weapons and wear shown when their recipe is owned, consumables and refined materials always
		CraftRows(s, weapon, typeof(CraftWeaponLstBTN), "Weapon", "g_CraftWeaponList", false, 1, 21, 22, 23, 41, 42, 43, 61, 62, 111, 112, 121, 161, 162, 171, 211, 212, 221);
		CraftRows(s, wear, typeof(CraftWearLstBTN), "Wear", "g_CraftWearList", false, 21, 22, 23, 41, 42, 143, 144, 145, 146, 171, 172, 173, 202, 203);
		CraftRows(s, used, typeof(CraftUsedLstBTN), "Used", "g_CraftEtcList", true, 1, 2, 3, 32);
		CraftRows(s, etc, typeof(CraftEtcLstBTN), "Etc", "g_CraftEtcList", true, 122, 123, 126, 127, 142, 143);

		// the cooking window: its manager and list on one object; the restaurant NPC's talk opens it (NpcManager.g_UIFoodNPCTalkBTN)
		GameObject food = s.Make("UIFood", save.transform, typeof(FoodManager), typeof(FoodList));
		food.SetActive(false);
		s.Get<NpcManager>().g_UIFoodNPCTalkBTN = food;
		FoodManager cook = food.GetComponent<FoodManager>();
		GameObject done = CraftMark(food, "FoodSuccessImage");
		foreach (int k in new[] { 1, 2, 3, 4, 5, 6, 7, 8, 11, 12, 13 }) {
			// a dish's row is its FoodMakeBTN; InitFoodList shows rows 3 and up by level; all rows show the window's one success image
			GameObject row = s.Make("FoodMakeBTN", food.transform, typeof(FoodMakeBTN));
			row.GetComponent<FoodMakeBTN>().Index = k;
			row.GetComponent<FoodMakeBTN>().g_FoodSucceessImage = done;
			row.SetActive(k <= 2);
			cook.g_FoodList[k] = row;
		}
		foreach (int m in new[] { 133, 134 }) s.Add<FoodMatBuyBTN>(s.Make("FoodMatBuyBTN", food.transform)).Index = m;
	}

	// a list's rows: row i (the list's rows[i]) holds the list button with Index i; its "Select" and "Complete" marks, its material
	// labels and the MatNoticeBTN of each material are the list's [i] entries and the button's own alike
	static void CraftRows(Scene s, Component list, Type type, string name, string rows, bool shown, params int[] items) {
		foreach (int i in items) {
			GameObject row = s.Make(name + i, list.transform, type);
			row.SetActive(shown);
			Component b = row.GetComponent(type);
			type.GetField("Index").SetValue(b, i);
			type.GetField("ItemGrade").SetValue(b, 1);
			CraftPut(list, rows, i, row);
			CraftPut(list, rows + "Eanable", i, CraftMark(row, "Select"));
			CraftPut(list, "g_CraftComplete", i, CraftMark(row, "Complete"));
			for (int m = 1; m <= 3 && list.GetType().GetField("lbl_Mat0" + m) != null; m++) {
				UILabel l = s.Make("lbl_Mat0" + m, row.transform, typeof(UILabel)).GetComponent<UILabel>();
				CraftPut(list, "lbl_Mat0" + m, i, l);
				type.GetField("lbl_Mat0" + m).SetValue(b, l);
				MatNoticeBTN notice = s.Add<MatNoticeBTN>(s.Make("MatNoticeBTN" + m, row.transform));
				notice.ItemIndex = i;
				notice.ButtonFlow = m;
				notice.g_Popup = s.Get<MatNoticePopup>().gameObject;  // the popup that MatNoticeBTN opens holds the MatNoticePopup it fills
			}
		}
	}

	static GameObject CraftMark(GameObject row, string name) {
		GameObject go = new GameObject(name);
		go.transform.parent = row.transform;
		go.SetActive(false);
		return go;
	}

	static void CraftPut(Component list, string field, int i, object value) {
		System.Reflection.FieldInfo f = list.GetType().GetField(field);
		if (f != null) ((Array)f.GetValue(list)).SetValue(value, i);
	}

	static partial void CraftScene(Scene s, string level) {
		if (level == "Village01") {
			// the restaurant's NPC (NpcInfo 18), within NpcManager's reach of the player's start
			Npc(s, 18, new Vector3(-8, 0, 6));
		}
	}
}
