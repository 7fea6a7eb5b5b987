/*
 * Tests for crafting, recipe pickup and cooking, driven through a GameHost that takes text
 * commands such as click, walk, tap and wait and returns the lines it reports: toasts, labels and
 * objects shown or hidden. Each test starts with InVillage and sets owned recipes, materials, gold
 * and levels directly on static managers. It then checks both the reported lines and the counters
 * afterwards. The refusals show the order of checks: missing materials are reported before missing
 * gold.
 */
using System;
using Xunit;

public class CraftTests : Start {
	[Fact]
	public void CraftsAWeaponFromAnOwnedRecipe() {
		GameHost host = InVillage();
		CraftManager.WEAPON_CRAFT_21 = 1;
		// The craft button only reports success once a recipe has been selected, so clicking it
		// now shows no success image.
		Assert.DoesNotContain("shown SceneSave/PlayCraftBTN/g_CraftSuccessImage", host.Do("click PlayCraftBTN"));  // nothing selected yet
		host.Do("click Craft_Tap 1");
		Assert.Contains("label SceneSave/CraftManager/lbl_CraftPrice: 2,500", host.Do("click Weapon21"));
		Assert.Contains("toast (red): 재료가 부족합니다", host.Do("click PlayCraftBTN"));
		// 10 blades and 20 stones are exactly what recipe 21 needs, because the final check
		// expects both counts back at 0.
		PlayerEtcItemManager.SetEtcItemIndex(125, 10);
		RockManager.SetRockCount(1, 20);
		Assert.Contains("toast (red): 골드가 부족합니다", host.Do("click PlayCraftBTN"));
		// Gold set to the shown price of 2,500 means a successful craft leaves exactly 0.
		Global.MY_GOLD = 2500;
		var shown = host.Do("click PlayCraftBTN");
		Assert.Contains("toast (blue): 세이버 제작하였습니다!", shown);
		Assert.Contains("shown SceneSave/CraftWeaponList/Weapon21/Complete", shown);
		Assert.Equal(new[] { 1, 0, 0, 0 }, new[] { PlayerWeaponManager.GetWeaponIndex(21), PlayerEtcItemManager.GetEtcItemIndex(125), RockManager.GetRockCount(1), Global.MY_GOLD });
		// Each weapon can be crafted only once, so a second craft is refused even though the
		// recipe is still selected.
		Assert.Contains("toast (red): 이미 제작하였습니다", host.Do("click PlayCraftBTN"));
	}

	// the element weapons need a third material (화염의돌 for 61)
	[Fact]
	public void ElementWeaponNeedsItsThirdMaterial() {
		GameHost host = InVillage();
		CraftManager.WEAPON_CRAFT_61 = 1;
		PlayerEtcItemManager.SetEtcItemIndex(127, 20);
		RockManager.SetRockCount(4, 65);
		Global.MY_GOLD = 142000;
		host.Do("click Craft_Tap 1");
		host.Do("wait 0.1");
		host.Do("click Weapon61");
		// The blade and fire stone are both owned, but item 181 is not, so the material check
		// still fails.
		Assert.Contains("toast (red): 재료가 부족합니다", host.Do("click PlayCraftBTN"));
		PlayerEtcItemManager.SetEtcItemIndex(181, 1);
		Assert.Contains("toast (blue): 파이어소드 제작하였습니다!", host.Do("click PlayCraftBTN"));
		Assert.Equal(new[] { 1, 0, 0, 0, 0 }, new[] { PlayerWeaponManager.GetWeaponIndex(61), PlayerEtcItemManager.GetEtcItemIndex(127),
			RockManager.GetRockCount(4), PlayerEtcItemManager.GetEtcItemIndex(181), Global.MY_GOLD });
	}

	[Fact]
	public void CraftsAWearItemAndCountsItsCharm() {
		GameHost host = InVillage();
		CraftManager.WEAR_CRAFT_143 = 1;
		PlayerEtcItemManager.SetEtcItemIndex(121, 25);
		TreeManager.SetTreeCount(2, 30);
		Global.MY_GOLD = 7000;
		host.Do("click Craft_Tap 2");
		host.Do("click Wear143");
		Assert.Contains("toast (blue): 고급페도라 제작하였습니다!", host.Do("click PlayCraftBTN"));
		// Crafting wear 143 also raises the head charm, from 0 to 3.
		Assert.Equal(new[] { 1, 3, 0, 0, 0 }, new[] { PlayerWearManager.GetWearIndex(143), PlayerWearManager.m_iHeadCharm,
			PlayerEtcItemManager.GetEtcItemIndex(121), TreeManager.GetTreeCount(2), Global.MY_GOLD });
		Assert.Contains("toast (red): 이미 제작하였습니다", host.Do("click PlayCraftBTN"));
	}

	[Fact]
	public void CraftsAConsumable() {
		GameHost host = InVillage();
		PlayerEtcItemManager.SetEtcItemIndex(131, 1);
		PlayerEtcItemManager.SetEtcItemIndex(1, 2);
		host.Do("click Craft_Tap 4");
		host.Do("click Used1");
		// The consumable needs no recipe flag, and its materials are already owned, so only the
		// gold check fails at 0 gold.
		Assert.Contains("toast (red): 골드가 부족합니다", host.Do("click PlayCraftBTN"));
		Global.MY_GOLD = 20;
		Assert.Contains("toast (blue): 체력포션(소) 제작하였습니다!", host.Do("click PlayCraftBTN"));
		Assert.Equal(new[] { 1, 0, 0, 0 }, new[] { PlayerUseItemManager.GetUseItemIndex(1), PlayerEtcItemManager.GetEtcItemIndex(131), PlayerEtcItemManager.GetEtcItemIndex(1), Global.MY_GOLD });
		// The first craft used up one of item 131 and both of item 1, so the same recipe now fails
		// on materials.
		Assert.Contains("toast (red): 재료가 부족합니다", host.Do("click PlayCraftBTN"));
	}

	[Fact]
	public void RefinesThreeBladesIntoOneOfTheNextGrade() {
		GameHost host = InVillage();
		PlayerEtcItemManager.SetEtcItemIndex(125, 2);
		Global.MY_GOLD = 700;
		host.Do("click Craft_Tap 5");
		host.Do("click Etc126");
		// Refining needs three blades: two are refused, and three make one grade-126 blade that
		// costs exactly 700.
		Assert.Contains("toast (red): 재료가 부족합니다", host.Do("click PlayCraftBTN"));
		PlayerEtcItemManager.SetEtcItemIndex(125, 3);
		Assert.Contains("toast (blue): 중급칼날 제작하였습니다!", host.Do("click PlayCraftBTN"));
		Assert.Equal(new[] { 0, 1, 0 }, new[] { PlayerEtcItemManager.GetEtcItemIndex(125), PlayerEtcItemManager.GetEtcItemIndex(126), Global.MY_GOLD });
	}

	[Fact]
	public void MaterialNoticeTellsWhereToFindItAndHowManyAreMissing() {
		GameHost host = InVillage();
		CraftManager.WEAPON_CRAFT_21 = 1;
		PlayerEtcItemManager.SetEtcItemIndex(125, 4);
		host.Do("click Craft_Tap 1");
		// The notice for the first material counts what is still missing: 4 owned of the 10 needed
		// leaves 6.
		var shown = host.Do("click Weapon21/MatNoticeBTN1");
		Assert.Contains("label SceneSave/MatNoticePopup/lbl_ItemName: [하급칼날]", shown);
		Assert.Contains("label SceneSave/MatNoticePopup/lbl_ItemRemainCnt: 부족한갯수 : 6", shown);
		Assert.Contains("label SceneSave/MatNoticePopup/lbl_MatBuyPrice: x 18", shown);
		shown = host.Do("click Weapon21/MatNoticeBTN2");
		Assert.Contains("label SceneSave/MatNoticePopup/lbl_ItemName: [돌]", shown);
		Assert.Contains("label SceneSave/MatNoticePopup/lbl_ItemRemainCnt: 부족한갯수 : 20", shown);
	}

	// a recipe that a field shows (Field02's 밤나무낚싯대 제작서) is picked up, saved and shown in the craft list; the field shows it no more
	[Fact]
	public void RecipeInAFieldIsPickedUpAndLearned() {
		GameHost host = InVillage();
		// The player reaches Field02 by walking through Gate101 and then Gate102.
		host.Do("walk Gate101");
		host.Do("walk Gate102");
		host.Do("wait 0.1");
		Assert.Contains("toast (blue): [밤나무낚싯대 제작서] 획득!\n제작서는 바로 제작에 등록됩니다", host.Do("walk RodsRecipe211"));
		Assert.Equal(1, CraftManager.WEAPON_CRAFT_211);
		host.Do("click Craft_Tap 1");
		host.Do("wait 0.1");
		Assert.Contains("label SceneSave/CraftManager/lbl_ItemName: 밤나무낚싯대", host.Do("click Weapon211"));
		// Walking back into Field02 reloads it, and the recipe that was picked up is no longer
		// placed there.
		host.Do("walk Gate101");
		host.Do("walk Gate102");
		host.Do("wait 0.1");
		Assert.Null(UnityEngine.GameObject.Find("RodsRecipe211"));
	}

	[Fact]
	public void CooksADishAndRaisesTheCookingLevel() {
		GameHost host = InVillage();
		// Cooking at NPC18's second option is refused below level 10.
		Assert.Contains("toast (red): 10살부터 가능합니다", host.Do("tap NPC18 2"));
		myPlayer.TempPlayerLevel = 10;
		FoodManager.FOODMAKE_LEVEL = 2;
		FoodManager.FOODMAKE_EXP = 4;
		host.Do("wait 0.5");
		Assert.Contains("label SceneSave/UIFood/lbl_FoodMakeLevel: 요리 숙련도 : 2", host.Do("tap NPC18 2"));
		// At cooking level 2 the third dish's button throws, while at level 3 it only reports
		// missing materials.
		Assert.Throws<ArgumentException>(() => host.Do("click FoodMakeBTN 3"));
		Assert.Contains("toast (red): 재료가 부족합니다", host.Do("click FoodMakeBTN 1"));
		PlayerEtcItemManager.SetEtcItemIndex(1, 2);
		PlayerEtcItemManager.SetEtcItemIndex(133, 1);
		Assert.Contains("toast (red): 골드가 부족합니다", host.Do("click FoodMakeBTN 1"));
		Global.MY_GOLD = 30;
		var shown = host.Do("click FoodMakeBTN 1");
		Assert.Contains("toast (blue): 녹즙이 완성되었습니다!", shown);
		Assert.Contains("label SceneSave/UIFood/lbl_FoodMakeLevel: 요리 숙련도 : 3", shown);
		// A dish made at level 2 with 4 exp raises the level to 3 and resets the exp to 0. It also
		// spends both materials and all 30 gold.
		Assert.Equal(new[] { 1, 3, 0, 0, 0, 0 }, new[] { PlayerUseItemManager.GetUseItemIndex(41), FoodManager.FOODMAKE_LEVEL, FoodManager.FOODMAKE_EXP,
			PlayerEtcItemManager.GetEtcItemIndex(1), PlayerEtcItemManager.GetEtcItemIndex(133), Global.MY_GOLD });
		Assert.Contains("toast (red): 재료가 부족합니다", host.Do("click FoodMakeBTN 3"));
	}

	[Fact]
	public void BuysWaterAndSaltForCooking() {
		GameHost host = InVillage();
		myPlayer.TempPlayerLevel = 10;
		host.Do("tap NPC18 2");
		Global.MY_GOLD = 94;
		// 94 gold buys the water, but what is left is less than the 70 that salt costs.
		Assert.Contains("toast (green): 물 구매하였습니다! (1)", host.Do("click FoodMatBuyBTN 133"));
		Assert.Contains("toast (red): 골드가 부족합니다", host.Do("click FoodMatBuyBTN 134"));
		Global.MY_GOLD = 70;
		Assert.Contains("toast (green): 소금 구매하였습니다! (1)", host.Do("click FoodMatBuyBTN 134"));
		Assert.Equal(new[] { 1, 1, 0 }, new[] { PlayerEtcItemManager.GetEtcItemIndex(133), PlayerEtcItemManager.GetEtcItemIndex(134), Global.MY_GOLD });
	}
}
