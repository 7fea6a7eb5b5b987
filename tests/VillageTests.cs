/*
 * Tests the village end to end: each test starts a new save with InVillage, drives the game with
 * the host's input lines (wait, click, tap, walk, type) and checks both the lines the screen
 * reported and static game state. Fields such as QUEST_STATE_01, rock and tree counts or fatigue
 * are set directly between inputs to reach states that play alone would take long to reach.
 * Because that state is static and shared, the base class runs the tests one at a time and deletes
 * the save after each.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

// The village's jobs, each from the start through the host.
public class VillageTests : Start {
	[Fact]
	public void EnterTheVillageWithTheStartTutorial() {
		GameHost host = InVillage();
		// A new save shows the quest notice at once, with the player at the origin and the saved
		// map index at 1.
		Assert.Contains("shown VillageManager01/g_NPCQuestNotice_ENABLE1", host.Shown);
		Assert.Equal(Vector3.zero, MyCharacter.m_myCharacter.transform.position);
		Assert.Equal(1, Global.SAVE_MAP_INDEX);
		// Each click on the tutorial button turns a page: the third click shows page 4 and the
		// fourth opens the quest talk with the chief, leaving the flag at 1.
		host.Do("click StartTutorialBTn");
		host.Do("click StartTutorialBTn");
		Assert.Contains("shown SceneSave/StartTutorial/StartTutorialPage4", host.Do("click StartTutorialBTn"));
		Assert.Contains("label SceneSave/QuestTalkManager/lbl_TalkNpcName: 버들마을촌장", host.Do("click StartTutorialBTn"));
		Assert.Equal(1, TutorialManager.STARTTUTO_FLAG);

		// a later start counts the houses at the chief's quest's level and shows no tutorial
		QuestTalkManager.QUEST_STATE_01 = -2;
		BuildManager.SetHouseLevel(3, 2);
		host = Again();
		Assert.Equal(1, BuildManager.HOUSE_UPGRADE_CNT);
		Assert.DoesNotContain("shown SceneSave/StartTutorial", host.Shown);
	}

	[Fact]
	public void UpgradeAHouse() {
		GameHost host = InVillage();
		// Houses refuse upgrades while the chief's quest is unfinished; setting QUEST_STATE_01 to
		// -2 below lifts that.
		Assert.Contains("toast (red): 촌장퀘스트를 선행해야합니다", host.Do("tap House_03_1 2"));
		QuestTalkManager.QUEST_STATE_01 = -2;
		RockManager.SetRockCount(1, 5);
		TreeManager.SetTreeCount(1, 7);
		host.Do("wait 1");
		// House_01_1 is out of reach from where the player stands, while House_03_1 opens the
		// build talk showing the current and next house names.
		Assert.Contains("toast (red): 너무 멀리있습니다", host.Do("tap House_01_1 2"));
		host.Do("wait 1");
		List<string> shown = host.Do("tap House_03_1 2");
		Assert.Contains("label SceneSave/UIBuildTalk/lbl_BuildName: 첫번째집", shown);
		Assert.Contains("label SceneSave/UIBuildTalk/UIBuildManager/lbl_BuildName: 두번째집", shown);
		// Five rocks are too few for this upgrade, and eight are enough.
		Assert.Contains("toast (red): 광물이 부족합니다", host.Do("click BuildUpgradeBTN"));
		RockManager.SetRockCount(1, 8);
		shown = host.Do("click BuildUpgradeBTN");
		Assert.Contains("toast (blue): 강화를 하였습니다!", shown);
		Assert.Contains("hidden SceneSave/UIBuildTalk", shown);
		// The upgrade spent 6 rocks (8 to 2) and 6 trees (7 to 1), raised house 3 to level 2 and
		// counted one upgrade.
		Assert.Equal(new[] { 2, 2, 1, 1 }, new[] { BuildManager.HOUSE_LEVEL_03, RockManager.GetRockCount(1), TreeManager.GetTreeCount(1), BuildManager.HOUSE_UPGRADE_CNT });
		BuildGroup houses = One<BuildGroup>();
		// The level 2 model is switched on and the level 1 model off.
		Assert.True(houses.House_03[1].activeSelf && !houses.House_03[0].activeSelf);
	}

	[Fact]
	public void GatherFromATree() {
		GameHost host = InVillage();
		// Trees need an equipped axe; with weapon 101 equipped, the tap opens the gauge for the
		// level 1 tree.
		Assert.Contains("toast (red): 도끼를 착용해야합니다", host.Do("tap Tree 2"));
		One<PlayerEquipManager>().SetWeaponEquip(101);
		host.Do("wait 1");
		Assert.Contains("label SceneSave/CollectGaugeTree/lbl_TreeName: Lv.1 감나무", host.Do("tap Tree 2"));
		Assert.Contains("toast (red): 취소되었습니다", host.Do("click CollectCancelBTN"));
		host.Do("wait 1");
		host.Do("tap Tree 2");
		// Collecting is refused at zero fatigue; starting from 15, one gather costs 1 and leaves
		// 14.
		myPlayer.PLAYER_FATIGUE = 0;
		Assert.Contains("toast (red): 피로도가 부족합니다", host.Do("click CollectBTN"));
		myPlayer.PLAYER_FATIGUE = 15;
		host.Do("click CollectBTN");
		List<string> shown = host.Do("wait 5");  // 감나무 (50) at the axe's power 10 a second
		shown.AddRange(host.Do("walk Tree"));  // the drops thrown out of the player's reach
		Assert.Contains("toast (blue): 채집 성공!!", shown);
		Assert.Contains("shown TreeManager/Tree/g_DeadTree", shown);
		Assert.Contains("label SceneSave/Player/Text: 피로도 -1", shown);
		Assert.Equal(14f, myPlayer.PLAYER_FATIGUE);
		Assert.Equal(1, UI_AtlasCollectList.GetAtlasTreeState(1));
		Assert.Contains("label SceneSave/Text: 감나무x1", shown);
		// The gather also records the tree in the atlas and adds between 1 and 3 trees from the
		// drops.
		Assert.InRange(TreeManager.GetTreeCount(1), 1, 3);
		// The dead tree grows back within three more seconds.
		Assert.Contains("shown TreeManager/Tree/g_AliveTree", host.Do("wait 3"));
	}

	[Fact]
	public void TalkToAnNpc() {
		GameHost host = InVillage();
		// NPC04 is too far away, but NPC08 is close enough that tapping it enters the talk state
		// and shows the weapon shop button.
		Assert.Contains("toast (red): 너무 멀리있습니다", host.Do("tap NPC04 2"));
		host.Do("wait 1");
		host.Do("tap NPC08 2");
		Assert.True(NpcManager.m_bTalkState && One<NpcManager>().g_WeaponShopTalkBTN.activeSelf);
		Vector3 was = GameObject.Find("NPC04").transform.position;
		host.Do("wait 1");
		// NPC04 keeps moving while the talk is open.
		Assert.NotEqual(was, GameObject.Find("NPC04").transform.position);
		Assert.True(Find<Animator>("NPC08").GetCurrentAnimatorStateInfo(0).IsName("Item-Hammer-Table"));
	}

	[Fact]
	public void OpenTheGifts() {
		GameHost host = InVillage();
		int potions = PlayerUseItemManager.GetUseItemIndex(1);
		Assert.Contains("shown SceneSave/GiftPopup", host.Do("click UIPresent"));
		// The first gift adds 10 of item 1, leaves 5 of item 15 and 2 of item 11, and sets the
		// gift flag to 1.
		Assert.Equal(new[] { potions + 10, 5, 2, 1 }, new[] { PlayerUseItemManager.GetUseItemIndex(1), PlayerUseItemManager.GetUseItemIndex(15), PlayerUseItemManager.GetUseItemIndex(11), UIPresent.PRESENT_FLAG_01 });
		// A second click straight after the first throws an ArgumentException.
		Assert.Throws<System.ArgumentException>(() => host.Do("click UIPresent"));
		// the periodic gift comes within 370 seconds (a second a frame here)
		for (int i = 0; i < 370; i++) UnityHost.Step(1f);
		host.Do("click UIPresent");
		UIPresentPopup popup = One<UIPresentPopup>();
		// The periodic gift fills in the sender's label and hides the present button.
		Assert.True(popup.lbl_From.text.Length > 0 && !popup._uiPresent.gameObject.activeSelf);
	}

	[Fact]
	public void TravelByWarpStoneAndGates() {
		GameHost host = InVillage();
		// The first tap on the warp stone turns on the maze's warp, and a later tap opens the warp
		// map.
		Assert.Contains("notice (green): 미궁1 워프가 활성화되었습니다", host.Do("tap WarpStone"));
		Assert.Equal(1, WarpManager.WARP_STATE_201);
		host.Do("wait 1");
		Assert.Contains("shown SceneSave/Player/g_WarpMap", host.Do("tap WarpStone"));
		host.Do("click WarpMapExitBTN");
		// Gate151 turns the player away, Gate101 loads Field01, and Gate1 brings the player back
		// to the village at (6, 0, 88).
		Assert.Contains("toast (red): 27살부터 가능합니다", host.Do("walk Gate151"));
		List<string> shown = host.Do("walk Gate101");
		Assert.Contains("level: Field01", shown);
		Assert.False(LoadingUI.Instance.g_Loading.activeSelf);  // the loading screen went with the village
		Assert.Contains("level: Village01", host.Do("walk Gate1"));
		host.Do("wait 1");
		Assert.Equal(new Vector3(6, 0, 88), MyCharacter.m_myCharacter.transform.position);
	}

	[Fact]
	public void WarpToTheMazeAndBack() {
		GameHost host = InVillage();
		host.Do("tap WarpStone");
		host.Do("wait 1");
		host.Do("tap WarpStone");
		Assert.Contains("hidden SceneSave/Player/g_WarpMap", host.Do("click WarpMapExitBTN"));
		// Closing the warp map also ends the talk state.
		Assert.False(NpcManager.m_bTalkState);
		host.Do("tap WarpStone");
		// Warp button 201 loads the maze, and button 1 goes back to the village.
		Assert.Contains("level: Dungeon01", host.Do("click WarpMapBTN 201"));
		host.Do("wait 1");
		Assert.Equal(new Vector3(138, 0, -27), MyCharacter.m_myCharacter.transform.position);  // at the maze's warp stone
		host.Do("tap WarpStone");
		Assert.Contains("level: Village01", host.Do("click WarpMapBTN 1"));
	}
}
