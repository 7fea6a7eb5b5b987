using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class FishingTests : Start {
	// a village start with the rod (201) equipped through the player's equip path, and a seeded Random
	static GameHost WithRod() {
		GameHost host = InVillage();
		One<PlayerEquipManager>().SetWeaponEquip(201);
		host.Do("wait 0.5");
		// Seeded last, after the wait, so every random draw from here through the bite starts from
		// the same state on each run.
		Random.InitState(7);
		return host;
	}

	// throw when the gauge's arrow is min..max from the middle, then wait for the bite that opens the fight
	static List<string> ThrowToBite(GameHost host, float min, float max) {
		// The arrow is polled in 0.025-second steps until its distance from the middle lies in
		// [min, max). The bands used here are Perfect 0 to 5.5, Good 5.5 to 20.5 and Bad from 20.5
		// on.
		for (float x; (x = Mathf.Abs(One<FishStartGauge>().t_Gauge.localPosition.x)) < min || x >= max; ) host.Do("wait 0.025");
		// Everything shown from the click to the bite is gathered, since the throw's grade text
		// and the bite talk both appear in between.
		List<string> shown = host.Do("click FishStartBTN");
		while (One<FishGaugeUI>() == null) shown.AddRange(host.Do("wait 0.25"));
		return shown;
	}

	// hold the fish in the middle with the player's left and right input for a tenth of a second (none: let it swim) until the fight ends
	static List<string> Fight(GameHost host, string left, string right) {
		List<string> shown = new List<string>();
		for (FishGaugeUI fight; (fight = One<FishGaugeUI>()) != null; ) {
			float x = fight.t_Fish.localPosition.x;
			// Within 8 of the middle the fish is left alone for a short step; past that it is
			// pushed back for a tenth of a second. With no input given the loop only waits, a
			// quarter second at a time. It ends once the fight window is gone, won or lost.
			shown.AddRange(host.Do(left == null ? "wait 0.25" : x > 8 ? left + " 0.1" : x < -8 ? right + " 0.1" : "wait 0.025"));
		}
		return shown;
	}

	[Fact]
	public void CatchAFish() {
		GameHost host = WithRod();
		float fatigue = myPlayer.PLAYER_FATIGUE;
		// A new save holds 10 of the first bait, and the double tap's cast spends one, leaving 9.
		Assert.Contains("label SceneSave/FishFoodOpenBTN/lbl_FoodCount: 9", host.Do("tap Water 2"));
		Assert.Equal(9, UIFishFoodManager.FISH_FOOD_COUNT_01);
		List<string> shown = ThrowToBite(host, 0, 5.5f);
		Assert.Contains("shown SceneSave/FishStartGauge/g_PerfectText", shown);
		// The throw's big-fish bonus follows its grade: 4 for Perfect, 2 for Good, 0 for Bad.
		Assert.Equal(4, WaterManager.m_iBigFishProb_Throw);
		Assert.Contains(shown, l => l.EndsWith(": 피로도 -1"));  // the player's talk at the bite
		Assert.Equal(fatigue - 1, myPlayer.PLAYER_FATIGUE);

		// The length is read at the bite, before the fight, so the saved record can be matched
		// against it.
		int fish = WaterManager.m_iCurrentFishIndex, length = WaterManager.GetFishLength(fish);
		Assert.Contains(fish, new[] { 21, 27, 42, 46 });  // the village sea's fish
		shown = Fight(host, "key LeftArrow", "key RightArrow");
		Assert.Contains("toast (blue): 낚시에 성공였습니다!", shown);
		Assert.Equal(1, FishManager.GetFishCount(fish));
		Assert.Equal(length, FishManager.GetFishLength(fish));  // one catch, one length: the one picked at the bite
		Assert.Contains("label SceneSave/UIRewardItemManager/lbl_ItemName: " + QuestText.str_FishQuestName[QuestText.GetFishFlowIndex(fish) - 1], shown);
		Assert.Contains("label SceneSave/UIRewardItemManager/lbl_ItemDetail: 길이 : " + length + "cm", shown);
		// A first catch sets the record, shows the badge and arms the fish's atlas reward.
		Assert.Contains("shown SceneSave/UIRewardItemManager/g_NewRocorde", shown);
		Assert.Equal(1, UI_AtlasFishList.GetAtlasFishReward(fish));
		Assert.False(FishStartGauge.m_bFishingState);
	}

	// a Good throw, a fight steered with the touch buttons, and a catch shorter than the record: the record stays, no badge, no atlas reward
	[Fact]
	public void ShorterCatchKeepsTheRecord() {
		GameHost host = WithRod();
		// A 999 record on all four village fish makes any catch shorter than its record.
		foreach (int f in new[] { 21, 27, 42, 46 }) FishManager.SetFishLength(f, 999);
		host.Do("tap Water 2");
		Assert.Contains("shown SceneSave/FishStartGauge/g_GoodText", ThrowToBite(host, 5.5f, 20.5f));
		Assert.Equal(2, WaterManager.m_iBigFishProb_Throw);
		int fish = WaterManager.m_iCurrentFishIndex;
		List<string> shown = Fight(host, "touch FishLeftBTN", "touch FishRightBTN");
		Assert.Contains("toast (blue): 낚시에 성공였습니다!", shown);
		Assert.Equal(1, FishManager.GetFishCount(fish));
		Assert.Equal(999, FishManager.GetFishLength(fish));
		Assert.DoesNotContain("shown SceneSave/UIRewardItemManager/g_NewRocorde", shown);
		Assert.Equal(0, UI_AtlasFishList.GetAtlasFishReward(fish));
	}

	[Fact]
	public void FishingMistakesExitAndLostFight() {
		GameHost host = InVillage();
		Assert.Contains("toast (red): 낚싯대를 착용해야합니다", host.Do("tap Water 2"));
		One<PlayerEquipManager>().SetWeaponEquip(201);
		// Each refusal is set up with the checks before it already passed: rod first, then bait,
		// then fatigue.
		UIFishFoodManager.FISH_FOOD_COUNT_01 = 0;
		host.Do("wait 0.5");
		Assert.Contains("toast (red): 장착된 미끼가 부족합니다\n부족하면 생선장수에게 구매하세요", host.Do("tap Water 2"));
		UIFishFoodManager.FISH_FOOD_COUNT_01 = 2;
		MyCharacter.m_myCharacter._myPlayer.SetFatigue(-15f);
		host.Do("wait 0.5");
		Assert.Contains("toast (red): 피로도가 부족합니다", host.Do("tap Water 2"));
		// Refused casts spend no bait.
		Assert.Equal(2, UIFishFoodManager.FISH_FOOD_COUNT_01);
		Assert.Null(One<FishStartGauge>());

		// leaving before the throw closes the window and ends the fishing; the bait stays spent
		MyCharacter.m_myCharacter._myPlayer.SetFatigue(15f);
		host.Do("wait 0.5");
		host.Do("tap Water 2");
		Assert.True(FishStartGauge.m_bFishingState);
		host.Do("click FishStartUIExitBTN");
		Assert.Null(One<FishStartGauge>());
		Assert.False(FishStartGauge.m_bFishingState);
		// The cast spent one of the two baits before the exit.
		Assert.Equal(1, UIFishFoodManager.FISH_FOOD_COUNT_01);

		// a Bad throw, and a fish left to swim empties the gauge: the fight is lost and nothing is saved
		Random.InitState(7);
		host.Do("wait 0.5");
		host.Do("tap Water 2");
		// The Bad band starts at 20.5; 999 only bounds the poll.
		Assert.Contains("shown SceneSave/FishStartGauge/g_BadText", ThrowToBite(host, 20.5f, 999));
		Assert.Equal(0, WaterManager.m_iBigFishProb_Throw);
		int fish = WaterManager.m_iCurrentFishIndex;
		Assert.Contains("toast (red): 낚시에 실패하였습니다", Fight(host, null, null));
		Assert.Equal(0, FishManager.GetFishCount(fish));
		Assert.Equal(0, FishManager.GetFishLength(fish));
		Assert.False(FishStartGauge.m_bFishingState);
	}

	[Fact]
	public void BuyBait() {
		GameHost host = InVillage();
		// The first bait costs 20, so 100 leaves 80, and a new save's 10 become 11.
		Global.MY_GOLD = 100;
		List<string> shown = host.Do("click FishFoodBuyBTN 1");
		Assert.Contains("toast (green): 떡밥을 구매하였습니다! (11)", shown);
		Assert.Contains("gold 80, jewels 0", shown);
		Assert.Equal(11, UIFishFoodManager.FISH_FOOD_COUNT_01);
		// 19 is one short of the price, so nothing is spent or gained.
		Global.MY_GOLD = 19;
		Assert.Contains("toast (red): 골드가 부족합니다", host.Do("click FishFoodBuyBTN 1"));
		Assert.Equal(19, Global.MY_GOLD);
		Assert.Equal(11, UIFishFoodManager.FISH_FOOD_COUNT_01);
	}

	// the other baits at their prices: a gold short is refused, the price buys one
	[Fact]
	public void BaitPrices() {
		GameHost host = InVillage();
		// Index 0 pads the arrays so that a bait's number is its index. Bait 1 is covered by
		// BuyBait.
		int[] price = { 0, 20, 170, 950, 5500 };
		string[] name = { "", "떡밥을", "지렁이를", "새우를", "오징어를" };
		for (int i = 2; i <= 4; i++) {
			// One gold short is refused; exactly the price buys one and leaves 0, which pins the
			// price.
			Global.MY_GOLD = price[i] - 1;
			Assert.Contains("toast (red): 골드가 부족합니다", host.Do("click FishFoodBuyBTN " + i));
			Assert.Equal(0, UIFishFoodManager.GetFishFoodCount(i));
			Global.MY_GOLD = price[i];
			Assert.Contains("toast (green): " + name[i] + " 구매하였습니다! (1)", host.Do("click FishFoodBuyBTN " + i));
			Assert.Equal(0, Global.MY_GOLD);
			Assert.Equal(1, UIFishFoodManager.GetFishFoodCount(i));
		}
	}

	[Fact]
	public void EquipBait() {
		GameHost host = InVillage();
		One<PlayerEquipManager>().SetWeaponEquip(201);
		UIFishFoodManager.FISH_FOOD_COUNT_03 = 2;
		host.Do("wait 0.5");
		Assert.Contains("label SceneSave/FishFoodEquipManager/lbl_FoodCount2: 2", host.Do("click FishFoodOpenBTN"));
		List<string> shown = host.Do("click FishFoodEquipBTN 3");
		Assert.Contains("label SceneSave/FishFoodOpenBTN/lbl_FoodName: 새우", shown);
		Assert.Contains("label SceneSave/FishFoodOpenBTN/lbl_FoodCount: 2", shown);
		Assert.Equal(3, FishFoodEquipManager.FISHFOOD_SELECT);
		// Bait 3 adds 4 to the big-fish chance and bait 4 adds 6.
		Assert.Equal(4, WaterManager.m_iBigFishProb_FishFood);

		// none left: the toast says so, and the bait is equipped all the same
		Assert.Contains("toast (red): 미끼가 부족합니다\n마을에 생선장수에게 구매하세요", host.Do("click FishFoodEquipBTN 4"));
		Assert.Equal(4, FishFoodEquipManager.FISHFOOD_SELECT);
		Assert.Equal(6, WaterManager.m_iBigFishProb_FishFood);

		// the next start keeps the equipped bait's big-fish bonus
		host = Again();
		// Again starts anew from the save, and the bonus comes back with the equipped bait.
		Assert.Equal(6, WaterManager.m_iBigFishProb_FishFood);
	}
}
