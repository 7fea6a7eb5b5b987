using UnityEngine;

// Shops: the main shop (opened by the shop button), the weapon shop (the weapon merchant's talk button), the secret shop (its NPC in the field).
public static partial class Scenes {
	static partial void ShopSave(Scene s, GameObject save) {
		MyCharacter me = s.Get<MyCharacter>();
		GameObject badge = me.g_InvenNewImage ?? (me.g_InvenNewImage = ShopWindow("g_InvenNewImage", save.transform));  // the inventory's "new" badge that a buy lights
		// the main shop window: five tabs, each showing its page of items; every item asks in the one buy popup, whose button buys
		GameObject shop = ShopWindow("MainShop", save.transform);
		s.Add<ShopPopup>(s.Make("ShopBTN", save.transform)).g_Window = shop;
		MainShopManager main = s.Add<MainShopManager>(s.Make("MainShopManager", shop.transform));
		GameObject popup = ShopWindow("ShopBuyPopup", save.transform);
		UILabel text = s.Make("lbl_Text", popup.transform, typeof(UILabel)).GetComponent<UILabel>();
		MainShopBuyBTN buy = s.Add<MainShopBuyBTN>(s.Make("MainShopBuyBTN", popup.transform));
		buy.g_Popup = popup;  // the buy button closes the popup that the items open
		buy.g_InvenNewImage = badge;
		int[][] items = { new[] { 1, 2, 3, 4, 5, 6 }, new[] { 11, 12, 13, 14, 15, 16 }, new[] { 21, 22, 23, 24, 36, 40 }, new[] { 101, 102 }, new[] { 301, 302, 303 } };
		GameObject[] pages = new GameObject[5];
		for (int p = 0; p < 5; p++) {
			pages[p] = ShopWindow("ShopPage" + (p + 1), shop.transform);
			pages[p].SetActive(p == 0);
			Shop_Tap tab = s.Add<Shop_Tap>(s.Make("Shop_Tap", shop.transform));
			tab.Index = p + 1;
			tab.g_InventoryList = pages;
			foreach (int i in items[p]) {
				Transform row = pages[p].transform;
				if (i > 100) {  // a set or package sits in its row, which the shop hides once bought
					row = ShopWindow("ShopRow" + i, row).transform;
					row.gameObject.SetActive(true);
					if (i < 300) main.g_PremiumList[i - 100] = row.gameObject; else main.g_PackageList[i - 300] = row.gameObject;
				}
				MainShopBuyPopup b = s.Add<MainShopBuyPopup>(s.Make("MainShopBuyPopup", row));
				b.Index = i;
				b.g_Popup = popup;
				b.lbl_Text = text;  // the popup's question, which the buy button answers
			}
		}
		// the weapon shop window, opened by the talk button that a double tap on the weapon merchant shows
		GameObject weapons = ShopWindow("WeaponShop", save.transform);
		GameObject talk = ShopWindow("g_WeaponShopTalkBTN", save.transform);
		talk.AddComponent<ShopPopup>().g_Window = weapons;
		NpcManager npcs = s.Get<NpcManager>();
		npcs.g_WeaponShopTalkBTN = talk;
		s.Add<WeaponShopManager>(s.Make("WeaponShopManager", weapons.transform));
		foreach (int i in new[] { 1, 2, 11, 21, 31, 61, 62 })
			s.Add<ItemBTN_WeaponShop>(s.Make("ItemBTN_WeaponShop", weapons.transform)).Index = i;
		s.Add<WeaponShopBuyBTN>(s.Make("WeaponShopBuyBTN", weapons.transform)).g_InvenNewImage = badge;
		// the secret shop window that NPC 13 opens: its buttons, the slot popup, and an item prefab for each item of its table
		GameObject secret = ShopWindow("SecretShop", save.transform);
		npcs.g_UISecretShop = secret;  // NPC 13 opens the window that holds SecretShopManager, whose OnEnable rolls the items
		SecretShopManager secretShop = s.Add<SecretShopManager>(s.Make("SecretShopManager", secret.transform));
		Scene.Empty.Add("SecretShopManager.g_TempButtonSelect");  // the rolled items' select marks, set as the shop rolls
		Scene.Empty.Add("SecretShopManager.g_ItemList");  // a prefab for each item of the shop's table only
		s.Make("SecretShopBuyBTN", secret.transform, typeof(SecretShopBuyBTN));
		s.Make("SecretShopResetBTN", secret.transform, typeof(SecretShopResetBTN));
		GameObject slots = ShopWindow("SlotPopup", secret.transform);
		s.Add<SecretShopSlotPlusBTN>(s.Make("SecretShopSlotPlusBTN", slots.transform)).g_Window = slots;  // the confirm closes the popup that the locked slot opens
		UILabel ask = s.Make("lbl_Text", slots.transform, typeof(UILabel)).GetComponent<UILabel>();
		for (int i = 0; i < 3; i++) {  // each locked slot holds the button that offers to open it
			secretShop.g_Lock[i] = ShopWindow("g_Lock" + i, secret.transform);
			SecretShopSlotBTN b = s.Add<SecretShopSlotBTN>(s.Make("SecretShopSlotBTN", secretShop.g_Lock[i].transform));
			b.g_Popup = slots;
			b.lbl_Text = ask;
		}
		foreach (int i in SecretShopManager.m_iItemIndex) {
			GameObject item = UnityHost.MakePrefab(new GameObject("SecretShopItem"));
			SecretShopItemBTN b = item.AddComponent<SecretShopItemBTN>();
			b.Index = i;
			b.g_ItemSelect = ShopWindow("g_ItemSelect", item.transform);
			secretShop.g_ItemList[i] = item;
		}
	}

	static partial void ShopScene(Scene s, string level) {
		// the secret shop's NPC in each field near the player's start, shown while Global keeps the shop there (the weapon merchant, NPC 8, is the village's)
		if (level.EndsWith("Intro") || level == "Village01") return;
		int map = MapIndex(level);
		MonoBehaviour m = MapManager(map);
		GameObject npc = Npc(s, 13, MapStart(map) + new Vector3(6, 0, -4)).gameObject;
		npc.SetActive(false);
		m.GetType().GetField("g_SecretShopNPC").SetValue(m, npc);
	}

	static GameObject ShopWindow(string name, Transform parent) {
		GameObject go = new GameObject(name);
		go.transform.parent = parent;
		go.SetActive(false);
		return go;
	}
}
