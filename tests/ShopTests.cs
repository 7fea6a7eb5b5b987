using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class ShopTests : Start {
	[Fact]
	public void GoldIsBoughtWithJewels() {
		GameHost host = InVillage();
		Global.MY_JEWEL = 99;
		Global.MY_GOLD = 500;
		host.Do("click ShopBTN");
		host.Do("click Shop_Tap 2");
		// Item 13 sells 24,000 gold. With 99 jewels it is refused and the gold stays at 500. With
		// 150 it leaves 50 jewels and 500 + 24,000 gold.
		Assert.Contains("label SceneSave/ShopBuyPopup/lbl_Text: [FBC400FF]24,000골드[ffffff]를\n구매하시겠습니까?", host.Do("click MainShopBuyPopup 13"));
		Assert.Contains("toast (red): 수정이 부족합니다", host.Do("click MainShopBuyBTN"));
		Assert.Equal(500, Global.MY_GOLD);
		Global.MY_JEWEL = 150;
		List<string> shown = host.Do("click MainShopBuyBTN");
		Assert.Contains("toast (green): 구매가 완료되었습니다!", shown);
		Assert.Contains("hidden SceneSave/ShopBuyPopup", shown);
		Assert.Contains("gold 24500, jewels 50", shown);
	}

	[Fact]
	public void ConsumablesAndTheFatigueRuneAreBoughtWithJewels() {
		GameHost host = InVillage();
		Global.MY_JEWEL = 250;
		host.Do("click ShopBTN");
		host.Do("click Shop_Tap 3");
		host.Do("click MainShopBuyPopup 21");
		List<string> shown = host.Do("click MainShopBuyBTN");
		Assert.Contains("toast (green): 구매가 완료되었습니다!", shown);
		// The bought item goes to the inventory as use item 32 and lights its "new" mark.
		Assert.Contains("shown SceneSave/g_InvenNewImage", shown);
		Assert.Equal(1, PlayerUseItemManager.GetUseItemIndex(32));
		host.Do("click MainShopBuyPopup 40");
		// The two buys take 212 of the 250 jewels.
		Assert.Contains("gold 0, jewels 38", host.Do("click MainShopBuyBTN"));
		Assert.Equal(1, PlayerEtcItemManager.GetEtcItemIndex(145));
		Assert.Equal(1, Global.m_iTempFatigueRuneState);  // the rune restores fatigue from now on, not from the next start
		// The rune is a one-time item.
		Assert.Contains("toast (red): 현재 상품은 중복구매가\n불가능합니다", host.Do("click MainShopBuyPopup 40"));
		host.Do("click MainShopBuyPopup 36");
		// Item 36 costs more than the 38 jewels left, and nothing is granted.
		Assert.Contains("toast (red): 수정이 부족합니다", host.Do("click MainShopBuyBTN"));
		Assert.Equal(0, PlayerUseItemManager.GetUseItemIndex(36));
	}

	[Fact]
	public void CashItemsAreGrantedOnlyWhenTheStorePays() {
		GameHost host = InVillage();
		host.Do("click ShopBTN");
		host.Do("click MainShopBuyPopup 3");
		// Without a payment the popup closes and nothing is granted.
		Assert.Contains("hidden SceneSave/ShopBuyPopup", host.Do("click MainShopBuyBTN"));
		host.Do("click Shop_Tap 4");
		host.Do("click MainShopBuyPopup 101");
		// With Paid false the store declines, and neither jewels nor the premium flag change.
		Assert.Contains("store: 거래를 완료할 수 없습니다 (com.duet.pocketworld.premium_01)", host.Do("click MainShopBuyBTN"));
		Assert.Equal(0, Global.MY_JEWEL);
		Assert.Equal(0, MainShopManager.BUY_STATE_PREMIUM01);
		// Paid is static, so the finally puts it back for the tests after this one.
		InAppStore.Paid = true;
		try {
			host.Do("click MainShopBuyPopup 101");
			// The premium row hides once it is bought.
			Assert.Contains("hidden SceneSave/MainShop/ShopPage4/ShopRow101", host.Do("click MainShopBuyBTN"));
			host.Do("click Shop_Tap 1");
			host.Do("click MainShopBuyPopup 3");
			List<string> shown = host.Do("click MainShopBuyBTN");
			Assert.Contains("toast (green): 400 수정을 구매하였습니다", shown);
			Assert.Contains("gold 0, jewels 400", shown);
		} finally {
			InAppStore.Paid = false;
		}
		// The premium pack also grants wear 222.
		Assert.Equal(1, MainShopManager.BUY_STATE_PREMIUM01);
		Assert.Equal(1, PlayerWearManager.GetWearIndex(222));
	}

	[Fact]
	public void ShopTabsShowTheirPage() {
		GameHost host = InVillage();
		Assert.Contains("shown SceneSave/MainShop/ShopPage1", host.Do("click ShopBTN"));
		List<string> shown = host.Do("click Shop_Tap 5");
		Assert.Contains("hidden SceneSave/MainShop/ShopPage1", shown);
		Assert.Contains("shown SceneSave/MainShop/ShopPage5", shown);
	}

	[Fact]
	public void WeaponShopSellsEachWeaponOnceAndMaterialsForGold() {
		GameHost host = InVillage();
		Global.MY_GOLD = 2000;
		host.Do("tap NPC08 2");
		Assert.Contains("shown SceneSave/WeaponShop", host.Do("click g_WeaponShopTalkBTN"));
		Assert.Contains("toast (red): 아이템을 선택해주세요", host.Do("click WeaponShopBuyBTN"));
		// 2,000 - 1,500 = 500 gold left, and the buy grants weapon 102.
		Assert.Contains("label SceneSave/WeaponShop/WeaponShopManager/lbl_ItemPrice: 1,500", host.Do("click ItemBTN_WeaponShop 11"));
		List<string> shown = host.Do("click WeaponShopBuyBTN");
		Assert.Contains("toast (green): 구매가 완료되었습니다", shown);
		Assert.Contains("shown SceneSave/WeaponShop/WeaponShopManager/g_BuyComplete11", shown);
		Assert.Contains("gold 500, jewels 0", shown);
		Assert.Equal(1, PlayerWeaponManager.GetWeaponIndex(102));
		Assert.Contains("toast (red): 무기 아이템은 한번만 구입가능합니다", host.Do("click WeaponShopBuyBTN"));
		host.Do("click ItemBTN_WeaponShop 62");
		// Material 62 costs 300 (500 to 200) and grants item 132. Material 61 costs more than the
		// 200 left.
		host.Do("click WeaponShopBuyBTN");
		Assert.Equal(1, PlayerEtcItemManager.GetEtcItemIndex(132));
		host.Do("click ItemBTN_WeaponShop 61");
		Assert.Contains("toast (red): 골드가 부족합니다", host.Do("click WeaponShopBuyBTN"));
		Assert.Equal(200, Global.MY_GOLD);
	}

	[Fact]
	public void SecretShopOpensInTheFieldAndSellsForGoldOrJewels() {
		GameHost host = Continue(101, () => { });
		SecretShopManager.SECRET_SHOP_SLOT = 5;
		Global.MY_GOLD = 1000;
		Global.MY_JEWEL = 25;
		// With the make timer near its end, the next 0.1 second wait opens the shop.
		Global.fSecretShopMakeTime = 0.05f;  // Global's timer is at its end
		Random.InitState(1);
		Assert.Contains("notice (gold): 비밀상점이 3분 동안 열렸습니다!\n<위치 힌트 : 버들숲>", host.Do("wait 0.1"));
		// Each slot shows its roll, and 755, the fifth, is g_SellImage4.
		Random.InitState(58);  // rolls 722 503 761 850 755
		Assert.Contains("shown SceneSave/SecretShop", host.Do("tap NPC13 2"));
		Assert.Contains("toast (red): 아이템을 선택해 주세요", host.Do("click SecretShopBuyBTN"));
		Assert.Contains("label SceneSave/SecretShop/SecretShopManager/lbl_ItemPrice: 800", host.Do("click SecretShopItem 755"));
		List<string> shown = host.Do("click SecretShopBuyBTN");
		Assert.Contains("toast (green): 아이템을 구매했습니다!", shown);
		Assert.Contains("shown SceneSave/SecretShop/SecretShopManager/g_SellImage4", shown);
		// 1,000 - 800 = 200 gold.
		Assert.Contains("gold 200, jewels 25", shown);
		Assert.Equal(1, PlayerEtcItemManager.GetEtcItemIndex(155));
		host.Do("click SecretShopItem 761");
		Assert.Contains("toast (red): 골드가 부족합니다", host.Do("click SecretShopBuyBTN"));
		host.Do("click SecretShopItem 850");
		shown = host.Do("click SecretShopBuyBTN");
		Assert.Contains("toast (green): 보너스 수정을 구매했습니다!", shown);
		// The bonus jewels add 10 (25 to 35) and count once toward SECRET_JEWEL_01.
		Assert.Contains("gold 200, jewels 35", shown);
		Assert.Equal(1, SecretShopManager.SECRET_JEWEL_01);
		host.Do("click SecretShopItem 503");
		Assert.Contains("toast (red): 수정이 부족합니다", host.Do("click SecretShopBuyBTN"));
		Global.MY_JEWEL = 100;
		// The recipe needs more than 35 jewels but not more than 100, and it marks wear 203 as
		// craftable.
		Assert.Contains("toast (green): 제작서를 구매하였습니다\n제작에서 확인하세요!", host.Do("click SecretShopBuyBTN"));
		Assert.Equal(1, CraftManager.GetWearCraftState(203));
		Global.fSecretShopRemainTime = 0.05f;  // its three minutes are over
		Assert.Contains("notice (red): 비밀상점이 사라졌습니다", host.Do("wait 0.1"));
		Assert.Null(GameObject.Find("NPC13"));
	}

	// owned wear recipes (SetNotDuplicationInt) and bonus jewels bought up to their cap are not offered again; at 5 slots at most 2 good items
	[Fact]
	public void SecretShopOffersNoOwnedWearRecipeNorCappedJewels() {
		GameHost host = Continue(101, () => { });
		SecretShopManager.SECRET_SHOP_SLOT = 5;
		foreach (int w in new[] { 22, 41, 146, 172, 202, 203 }) CraftManager.SetWearCraftState(w, 1);
		SecretShopManager.SECRET_JEWEL_01 = 3;
		SecretShopManager.SECRET_JEWEL_02 = 3;
		SecretShopManager.SECRET_JEWEL_03 = 2;
		Global.MY_JEWEL = 300;
		Global.m_iSecretShopMakeIndex = 1;
		host.Do("wait 0.05");
		host.Do("tap NPC13 2");
		for (int seed = 0; seed < 10; seed++) {
			Random.InitState(seed);
			host.Do("click SecretShopResetBTN");
			int good = 0;
			foreach (int k in SecretShopManager.array_RandValue) {
				// None of the listed indexes may come up in any reroll.
				Assert.DoesNotContain(SecretShopManager.m_iItemIndex[k], new[] { 322, 341, 446, 472, 502, 503, 850, 851, 852 });
				// Offers at index 24 and above count as good, and at most 2 may appear per roll.
				if (k >= 24) good++;
			}
			Assert.True(good <= 2);
		}
		// Ten rerolls at 30 jewels each spend all 300.
		Assert.Equal(0, Global.MY_JEWEL);
	}

	[Fact]
	public void SecretShopRerollsAndOpensSlotsForJewels() {
		GameHost host = Continue(101, () => { });
		Global.m_iSecretShopMakeIndex = 1;  // Global keeps the shop in this field
		host.Do("wait 0.05");
		Global.MY_JEWEL = 25;
		host.Do("tap NPC13 2");
		// A slot costs 20 jewels: 25 - 20 = 5 left, with 3 slots and 3 rolled items.
		Assert.Contains("label SceneSave/SecretShop/SlotPopup/lbl_Text:    [86F1F3]20[ffffff]개를 사용하여\n슬롯을 여시겠습니까?", host.Do("click SecretShopSlotBTN"));
		List<string> shown = host.Do("click SecretShopSlotPlusBTN");
		Assert.Contains("hidden SceneSave/SecretShop/SlotPopup", shown);
		Assert.Contains("hidden SceneSave/SecretShop/g_Lock0", shown);
		Assert.Contains("gold 0, jewels 5", shown);
		Assert.Equal(3, SecretShopManager.SECRET_SHOP_SLOT);
		Assert.Equal(3, SecretShopManager.array_RandValue.Count);
		host.Do("click SecretShopSlotBTN");
		Assert.Contains("toast (red): 수정이 부족합니다", host.Do("click SecretShopSlotPlusBTN"));
		Assert.Equal(3, SecretShopManager.SECRET_SHOP_SLOT);
		// A reroll costs 30, more than the 5 left. Topping up to 30 leaves 0.
		Assert.Contains("toast (red): 수정이 부족합니다", host.Do("click SecretShopResetBTN"));
		Global.MY_JEWEL = 30;
		Random.InitState(2);
		Assert.Contains("gold 0, jewels 0", host.Do("click SecretShopResetBTN"));
		// Seed 2 rolls these three offer indexes.
		Assert.Equal(new object[] { 30, 9, 3 }, SecretShopManager.array_RandValue.ToArray());
	}

	// the shop opens in other fields too: at index 2 its NPC stands in Field02 (walked to from the village), not in Field01
	[Fact]
	public void SecretShopOpensInTheSecondField() {
		GameHost host = InVillage();
		Global.fSecretShopMakeTime = 0.05f;  // Global's timer is at its end
		Random.InitState(3);  // the shop goes to index 2
		host.Do("wait 0.1");
		host.Do("walk Gate101");
		host.Do("wait 0.1");
		// At index 2 the shop is not in Field01.
		Assert.Null(GameObject.Find("NPC13"));
		host.Do("walk Gate102");
		host.Do("wait 0.1");
		host.Do("walk NPC13");
		Assert.Contains("shown SceneSave/SecretShop", host.Do("tap NPC13 2"));
	}
}
