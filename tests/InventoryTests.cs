/*
 * Exercises the bag's tabs through the host's text commands. Each test starts a village game,
 * seeds owned items with the static setters of the item managers, then clicks, taps, walks and
 * waits. It checks the returned lines ("shown", "label", "toast", "level") or the static fields
 * the game leaves behind. Clicking a button that doesn't exist throws ArgumentException, which is
 * how these tests prove that an unowned or spent item has no button. Because the game keeps its
 * state in statics, every test seeds what it needs before the bag is opened.
 */
using System;
using System.Collections.Generic;
using Xunit;

// The inventory's jobs, each from a new save in the village through the bag button.
public class InventoryTests : Start {
	/// <summary>
	/// Prefix of every label line from the selected item's detail panel; a label name and its value
	/// are appended to match one whole returned line.
	/// </summary>
	const string Panel = "label SceneSave/Inventory/UI_Inventory/";

	[Fact]
	public void BrowseTheInventory() {
		GameHost host = InVillage();
		// For weapons the second number is the stored level: 3 shows as "+2" in the item name
		// below, and 11 is the top level.
		PlayerWeaponManager.SetWeaponIndex(1, 3);
		PlayerWearManager.SetWearIndex(21, 2);
		PlayerUseItemManager.SetUseItemIndex(2, 3);
		PlayerEtcItemManager.SetEtcItemIndex(131, 2);
		FishManager.SetFishCount(3, 1);
		// a harvest of the tree (감나무, 51) with the axe
		One<PlayerEquipManager>().SetWeaponEquip(101);
		// The harvest's yield isn't fixed, so the collect tab's count is later compared with
		// TreeManager.GetTreeCount(1) rather than with a constant.
		Do(host, "wait 1", "tap Tree 2", "click CollectBTN", "wait 5", "walk Tree");
		Assert.Contains("shown SceneSave/Inventory", host.Do("click BagBTN"));
		// Weapon 1 at stored level 3 shows attack +10; selecting it also fills the item-name
		// label, read back from host.Shown.
		Assert.Contains(Panel + "lbl_ItemWeaponValue01: 공격력 +10", host.Do("click InvenWeapon1"));
		Assert.Contains(Panel + "lbl_ItemName: 낡은대검 +2", host.Shown);
		Assert.Throws<ArgumentException>(() => host.Do("click InvenWeapon2"));  // only owned items have a button
		host.Do("click Inventory_Tap 2");
		Assert.Contains(Panel + "lbl_ItemWearValue02: 체력 +28", host.Do("click InvenWear21"));
		// Opening tab 3 lists the consumables, each row's have-count taken from the seeded amount
		// (3 of item 2).
		Assert.Contains("label SceneSave/Inventory/UI_PotionList/t_Parent/InvenUsed2/lbl_HaveCount: 3", host.Do("click Inventory_Tap 3"));
		Assert.Contains(Panel + "lbl_ItemName: 체력포션(중)", host.Do("click InvenUsed2"));
		Assert.Contains("label SceneSave/Inventory/UI_EtcList/t_Parent/InvenEtc131/lbl_HaveCount: 2", host.Do("click Inventory_Tap 4"));
		Assert.Contains(Panel + "lbl_ItemName: 빈병", host.Do("click InvenEtc131"));
		Assert.Throws<ArgumentException>(() => host.Do("click InvenEtc140"));
		// Tab 5 holds both the gathered list and the fish list nested inside it, so both rows
		// appear in one result.
		List<string> shown = host.Do("click Inventory_Tap 5");
		Assert.Contains("label SceneSave/Inventory/UI_CollectList/t_Parent/InvenCollect51/lbl_HaveCount: " + TreeManager.GetTreeCount(1), shown);
		Assert.Contains("label SceneSave/Inventory/UI_CollectList/UI_FishList/t_Parent/InvenFish3/lbl_HaveCount: 1", shown);
		Assert.Contains(Panel + "lbl_ItemName: 감나무", host.Do("click InvenCollect51"));
		Assert.Contains(Panel + "lbl_ItemName: 붕어", host.Do("click InvenFish3"));
	}

	[Fact]
	public void EquipAWeaponAToolOrARod() {
		GameHost host = InVillage();
		PlayerWeaponManager.SetWeaponIndex(1, 3);
		PlayerWeaponManager.SetWeaponIndex(111, 1);
		PlayerWeaponManager.SetWeaponIndex(211, 1);
		host.Do("click BagBTN");
		host.Do("click InvenWeapon1");
		// With the level-3 weapon the damage label reads 10; clearing it below drops it to the
		// bare value 1 and sets the equipped index to 0.
		Assert.Contains("label SceneSave/lbl_Damage: 10", host.Do("click EquipBTN_Weapon"));
		Assert.Contains("shown SceneSave/PlayerEquipManager/g_Weapon1", host.Shown);
		Assert.Contains("shown SceneSave/Inventory/InvenPreview/g_Weapon1", host.Shown);  // the bag's preview, dressed too
		Assert.Equal(1, PlayerWeaponManager.PLAYER_WEAPON_INDEX);
		Assert.Contains("label SceneSave/lbl_Damage: 1", host.Do("click ClearBTN_Weapon"));
		Assert.Equal(0, PlayerWeaponManager.PLAYER_WEAPON_INDEX);
		// 211 is a rod: it sets equip type 4 and a fishing power of 7, while the tool 111 sets
		// type 2 and a gathering damage of 16.
		host.Do("click InvenWeapon211");
		host.Do("click EquipBTN_Weapon");
		Assert.Equal(4, PlayerWeaponManager.m_iWeaponEquipType);
		Assert.Equal(7, PlayerWeaponManager.m_iWeaponFishPower);
		host.Do("click InvenWeapon111");
		host.Do("click EquipBTN_Weapon");
		Assert.Equal(2, PlayerWeaponManager.m_iWeaponEquipType);
		Assert.Equal(16, PlayerWeaponManager.m_iWeaponCollectDamage);
		// while gathering (a double tap on the tree with the axe) nothing changes
		host.Do("tap Tree 2");
		host.Do("click InvenWeapon1");
		Assert.Single(host.Do("click EquipBTN_Weapon"), "toast (red): 채집 중에는 할 수 없습니다");  // the player's and the preview's refusal, one on the screen
		// The refused equip leaves the tool 111 in place.
		Assert.Equal(111, PlayerWeaponManager.PLAYER_WEAPON_INDEX);
		// nor while fishing (a double tap on the sea with the rod)
		Do(host, "click CollectCancelBTN", "click InvenWeapon211", "click EquipBTN_Weapon", "wait 0.5", "tap Water 2", "click InvenWeapon1");
		Assert.Contains("toast (red): 낚시 중에는 할 수 없습니다", host.Do("click EquipBTN_Weapon"));
	}

	[Fact]
	public void EquipWearInItsSlots() {
		GameHost host = InVillage();
		PlayerWearManager.SetWearIndex(21, 2);
		PlayerWearManager.SetWearIndex(106, 1);
		PlayerWearManager.SetWearIndex(222, 1);
		host.Do("click BagBTN");
		host.Do("click Inventory_Tap 2");
		host.Do("click InvenWear21");
		// Wear 21 at stored level 2 raises the maximum HP to 128 while the current HP stays at
		// 110, and sets defence 5.
		Assert.Contains("label SceneSave/Player/lbl_HpText: 110 / 128", host.Do("click EquipBTN_Wear"));
		Assert.Contains("label SceneSave/lbl_Defence: 5", host.Shown);
		Assert.Equal(21, PlayerWearManager.GetWearEquipIndex());
		// the costume's gathering bonus (106) goes when the costume comes off
		host.Do("click InvenWear106");
		host.Do("click EquipBTN_Wear");
		Assert.Equal(106, PlayerWearManager.GetCostumeEquipIndex());
		// The temporary wear index follows the costume while it is worn and falls back to the body
		// wear 21 once the costume is cleared.
		Assert.Equal(106, PlayerWearManager.m_iTempWearEquipIndex);
		host.Do("click ClearBTN_Wear");
		Assert.Equal(0, PlayerWearManager.GetCostumeEquipIndex());
		Assert.Equal(21, PlayerWearManager.m_iTempWearEquipIndex);
		host.Do("click InvenWear222");
		// Item 222 leaves the body wear on, raises the damage label to 10 and puts 5 into
		// m_iNeckCriProb.
		Assert.Contains("label SceneSave/lbl_Damage: 10", host.Do("click EquipBTN_Wear"));
		Assert.Equal(5, PlayerWearManager.m_iNeckCriProb);
		host.Do("click InvenWear21");
		// Wear 21 is selected again so that the clear button removes it, bringing defence back to
		// 0.
		Assert.Contains("label SceneSave/lbl_Defence: 0", host.Do("click ClearBTN_Wear"));
		Assert.Equal(0, PlayerWearManager.GetWearEquipIndex());
		One<PlayerEquipManager>().SetWeaponEquip(101);
		host.Do("tap Tree 2");  // the axe's double tap on the tree
		// Wear 21 stays selected in the panel, but while gathering its equip is refused and
		// nothing is worn.
		Assert.Contains("toast (red): 채집 중에는 할 수 없습니다", host.Do("click EquipBTN_Wear"));
		Assert.Equal(0, PlayerWearManager.GetWearEquipIndex());
	}

	[Fact]
	public void UseAConsumable() {
		GameHost host = InVillage();
		PlayerUseItemManager.SetUseItemIndex(2, 3);
		PlayerUseItemManager.SetUseItemIndex(11, 1);
		PlayerUseItemManager.SetUseItemIndex(45, 1);
		PlayerUseItemManager.SetUseItemIndex(15, 2);
		// The tool is equipped so that the later double tap on the tree starts gathering.
		PlayerWeaponManager.SetWeaponIndex(111, 1);
		host.Do("click BagBTN");
		host.Do("click InvenWeapon111");
		host.Do("click EquipBTN_Weapon");
		MyCharacter.m_myCharacter._myPlayer.SetDamage(62);
		host.Do("click Inventory_Tap 3");
		host.Do("click InvenUsed2");
		// After 62 damage the potion brings HP to 100 of 110 and takes one of the three potions,
		// leaving 2.
		Assert.Contains("label SceneSave/Player/lbl_HpText: 100 / 110", host.Do("click UseBTN_UsedItem"));
		Assert.Equal(2, PlayerUseItemManager.GetUseItemIndex(2));
		host.Do("click InvenUsed45");
		Assert.Contains("label SceneSave/lbl_Damage: 9", host.Do("click UseBTN_UsedItem"));
		host.Do("wait 1");
		// Item 45 starts a buff; after a one-second wait its remaining time sits just under 180 s,
		// and the range allows for frame timing.
		Assert.InRange(BuffManager.m_fBuffRemainTime05, 178f, 179.1f);
		// the revive scroll is not used here
		host.Do("click InvenUsed11");
		host.Do("click UseBTN_UsedItem");
		Assert.Equal(1, PlayerUseItemManager.GetUseItemIndex(11));
		// the portal scroll is refused while gathering and kept; from the field it goes back to the village
		host.Do("tap Tree 2");
		host.Do("click InvenUsed15");
		Assert.Contains("toast (red): 채집 중에는 할 수 없습니다", host.Do("click UseBTN_UsedItem"));
		Assert.Equal(2, PlayerUseItemManager.GetUseItemIndex(15));
		host.Do("click CollectCancelBTN");
		// The bag has to be opened again after the level change before the scroll can be used in
		// the field.
		Assert.Contains("level: Field01", host.Do("walk Gate101"));
		host.Do("click BagBTN");
		host.Do("click Inventory_Tap 3");
		host.Do("click InvenUsed15");
		Assert.Contains("level: Village01", host.Do("click UseBTN_UsedItem"));
		// Used from the field, the scroll moves the player to the village and takes one of the
		// two, leaving 1.
		Assert.Equal(1, PlayerUseItemManager.GetUseItemIndex(15));
	}

	[Fact]
	public void PutItemsOnQuickSlotsAndUseThem() {
		GameHost host = InVillage();
		PlayerUseItemManager.SetUseItemIndex(1, 3);
		PlayerUseItemManager.SetUseItemIndex(15, 1);
		PlayerWeaponManager.SetWeaponIndex(1, 1);
		host.Do("click BagBTN");
		host.Do("click InvenWeapon1");
		// The quick-slot button shows the slots' "plus" markers, and the next slot clicked stores
		// the selected item.
		Assert.Contains("shown SceneSave/QuickSlotManager/QuickPlus1", host.Do("click InvenQuickSlotBTN"));
		host.Do("click QuickSlotBTN 1");
		// Slots store a string of a letter and the item id, "a1" for weapon 1 and "c1" for
		// consumable 1; an empty string means an empty slot.
		Assert.Equal("a1", QuickSlotManager.QUICKSLOT_01);
		// a slot picked while the wear tab is open stores nothing
		host.Do("click InvenQuickSlotBTN");
		host.Do("click Inventory_Tap 2");
		host.Do("click QuickSlotBTN 3");
		Assert.Equal("", QuickSlotManager.QUICKSLOT_03);
		host.Do("click Inventory_Tap 3");
		host.Do("click InvenUsed1");
		host.Do("click InvenQuickSlotBTN");
		// Consumable 1 placed in slot 2 shows its have-count 3 under the quick slot's row.
		Assert.Contains("label SceneSave/QuickSlotManager/t_QuickSlot1/QuickUsed1/lbl_ItemCnt: 3", host.Do("click QuickSlotBTN 2"));
		Assert.Equal("c1", QuickSlotManager.QUICKSLOT_02);
		Assert.Contains("shown SceneSave/PlayerEquipManager/g_Weapon1", host.Do("click QuickWeapon1"));
		Assert.Equal(1, PlayerWeaponManager.PLAYER_WEAPON_INDEX);
		// the portal scroll (picked while the slots are open) is refused while fishing and kept
		host.Do("click InvenQuickSlotBTN");
		host.Do("click InvenUsed15");
		host.Do("click QuickSlotBTN 4");
		// The rod is equipped through the equip manager directly, so the tap on the water starts
		// fishing.
		One<PlayerEquipManager>().SetWeaponEquip(201);  // the rod's double tap on the sea
		Assert.Contains("toast (red): 낚시 중에는 할 수 없습니다", Do(host, "wait 0.5", "tap Water 2", "click QuickUsed15"));
		Assert.Equal(1, PlayerUseItemManager.GetUseItemIndex(15));
		// The fishing window is left first so that the inventory's consumable 1 can be selected.
		Do(host, "click FishStartUIExitBTN", "click InvenUsed1");
		// a use in the inventory updates the slot and leaves the weapon's slot
		MyCharacter.m_myCharacter._myPlayer.SetDamage(62);
		// Using it from the bag takes the count from 3 to 2 and updates the slot's label, while
		// slot 1 keeps "a1".
		Assert.Contains("label SceneSave/QuickSlotManager/t_QuickSlot1/QuickUsed1/lbl_ItemCnt: 2", host.Do("click UseBTN_UsedItem"));
		Assert.Equal("a1", QuickSlotManager.QUICKSLOT_01);
		// the slots come back on the next start; the last one used empties its slot
		host = Again();
		Assert.Contains("label SceneSave/QuickSlotManager/t_QuickSlot1/QuickUsed1/lbl_ItemCnt: 1", host.Do("click QuickUsed1"));
		host.Do("click QuickUsed1");
		Assert.Equal(0, PlayerUseItemManager.GetUseItemIndex(1));
		Assert.Equal("", QuickSlotManager.QUICKSLOT_02);
		Assert.Throws<ArgumentException>(() => host.Do("click QuickUsed1"));
	}

	[Fact]
	public void UpgradeAWeaponOrWear() {
		GameHost host = InVillage();
		PlayerWeaponManager.SetWeaponIndex(1, 1);
		PlayerWearManager.SetWearIndex(21, 1);
		// Item 140 is the upgrade material (5 held) and 135 the extra stone picked in the popup.
		PlayerEtcItemManager.SetEtcItemIndex(140, 5);
		PlayerEtcItemManager.SetEtcItemIndex(135, 1);
		Global.MY_GOLD = 1000;
		host.Do("click BagBTN");
		host.Do("click InvenWeapon1");
		host.Do("click EquipBTN_Weapon");
		// The label pairs what is held with what is needed: 5 held of the 3 that level 1 asks for.
		Assert.Contains("label SceneSave/Inventory/UI_Inventory/UpgradePopupBTN/lbl_NeedMat: 5 / 3", host.Do("click UpgradePopupBTN"));
		Assert.Contains("shown SceneSave/Inventory/UpgradePopup/Check1", host.Do("click UpgradeStoneBTN 1"));
		UnityEngine.Random.InitState(0);  // rolls 73 of 100: within 90% + 5%
		Assert.Contains("toast (blue): 강화에 성공했습니다!!", host.Do("click UpgradeBTN"));
		Assert.Contains("label SceneSave/lbl_Damage: 8", host.Shown);
		Assert.Equal(2, PlayerWeaponManager.GetWeaponIndex(1));
		// A level-1 upgrade spends 3 materials (5 − 3 = 2), the picked stone (1 → 0) and 100 gold
		// (1000 → 900).
		Assert.Equal(2, PlayerEtcItemManager.GetEtcItemIndex(140));
		Assert.Equal(0, PlayerEtcItemManager.GetEtcItemIndex(135));
		Assert.Equal(900, Global.MY_GOLD);
		// Level 2 asks for more than the 2 materials left, so it is refused before any roll.
		Assert.Contains("toast (red): 강화석이 부족합니다", host.Do("click UpgradeBTN"));
		PlayerEtcItemManager.SetEtcItemIndex(140, 10);
		UnityEngine.Random.InitState(6);  // rolls 87: over 85%, the spent stone's bonus gone; the gold and materials are spent all the same
		Assert.Contains("toast (red): 강화에 실패했습니다", host.Do("click UpgradeBTN"));
		Assert.Equal(0, PlayerEtcItemManager.GetEtcItemIndex(135));
		Assert.Equal(2, PlayerWeaponManager.GetWeaponIndex(1));
		// A level-2 attempt costs 5 materials (10 → 5) and 200 gold (900 → 700) whether it
		// succeeds or not, and a failure keeps the level at 2.
		Assert.Equal(5, PlayerEtcItemManager.GetEtcItemIndex(140));
		Assert.Equal(700, Global.MY_GOLD);
		Global.MY_GOLD = 100;
		// With 5 materials the cost is met, so 100 gold against the 200 needed gives the gold
		// refusal.
		Assert.Contains("toast (red): 골드가 부족합니다", host.Do("click UpgradeBTN"));
		PlayerWeaponManager.SetWeaponIndex(1, 11);
		// Stored level 11 is the top, and it is refused before anything is spent.
		Assert.Contains("toast (red): 강화 최대 레벨입니다", host.Do("click UpgradeBTN"));
		// the wear worn gets its new HP
		Global.MY_GOLD = 1000;
		PlayerEtcItemManager.SetEtcItemIndex(140, 10);
		host.Do("click Inventory_Tap 2");
		host.Do("click InvenWear21");
		host.Do("click EquipBTN_Wear");
		host.Do("click UpgradePopupBTN");
		UnityEngine.Random.InitState(0);
		// The worn wear 21 going from level 1 to 2 raises the maximum HP to 128, the same as
		// equipping it at level 2.
		Assert.Contains("label SceneSave/Player/lbl_HpText: 110 / 128", host.Do("click UpgradeBTN"));
		Assert.Equal(2, PlayerWearManager.GetWearIndex(21));
		// weapon 41 goes up in steps of 4: its sixth level is 53
		PlayerWeaponManager.SetWeaponIndex(41, 6);
		host.Do("click Inventory_Tap 1");
		// At four per level, 53 at the sixth means 33 at the first (53 − 5 × 4).
		Assert.Contains("label SceneSave/Inventory/UI_Inventory/lbl_ItemWeaponValue01: 공격력 +53", host.Do("click InvenWeapon41"));
	}

	[Fact]
	public void UpgradeTheFatigueRune() {
		GameHost host = InVillage();
		PlayerEtcItemManager.SetEtcItemIndex(145, 1);
		Global.MY_JEWEL = 30;
		host.Do("click BagBTN");
		host.Do("click Inventory_Tap 4");
		host.Do("click InvenEtc145");
		// The rune's next level costs 20 jewels, shown on the popup button.
		Assert.Contains("label SceneSave/Inventory/UI_Inventory/EtcUpgradeUpupBTN/lbl_JewelCnt: 수정 x 20", host.Do("click EtcUpgradeUpupBTN"));
		Assert.Contains("toast (blue): 강화에 성공했습니다!!", host.Do("click EtcUpgradeBTN"));
		Assert.Equal(2, PlayerEtcItemManager.GetEtcItemIndex(145));
		Assert.Equal(2, Global.m_iTempFatigueRuneState);
		// The upgrade takes the rune from 1 to 2, mirrors the level into the global rune state and
		// spends 20 of 30 jewels.
		Assert.Equal(10, Global.MY_JEWEL);
		// The 10 jewels left fall short of 20, so the level stays at 2.
		Assert.Contains("toast (red): 수정이 부족합니다", host.Do("click EtcUpgradeBTN"));
		Assert.Equal(2, PlayerEtcItemManager.GetEtcItemIndex(145));
		PlayerEtcItemManager.SetEtcItemIndex(145, 11);
		Assert.Contains("toast (red): 강화 최대 레벨입니다", host.Do("click EtcUpgradeBTN"));
	}
}
