/*
 * Tests quest flows through the command host. Each starts from Continue(map, setup), which seeds
 * quest states and counts and then loads map 1 (the village) or field 102, or from InVillage.
 * Talks are driven by double taps on NPCs and by clicks on the quest and next buttons. After a
 * completion, "wait 2" lets the reward window arrive with its "gold N, jewels M" wallet line. In
 * these tests a negative quest state marks a quest taken, while positive ones mark it offered or
 * finished.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class QuestTests : Start {
	[Fact]
	public void FurnitureQuestTakesTheLogsPaysAndOpensTheFishSeller() {
		GameHost host = Continue(1, () => { QuestTalkManager.QUEST_STATE_07 = -1; TreeManager.SetTreeCount(1, 5); });
		// NPC06 has no quest for this save.
		Assert.Contains("toast (red): 현재 퀘스트가 없습니다", Do(host, "tap NPC06 2", "click NPCQuestBTN"));
		host.Do("click TalkExitBTN");
		Assert.Contains("label SceneSave/QuestTalkManager/lbl_TalkText: 버들숲으로 나가서 감나무 10개만 채집해줘", Do(host, "tap NPC07 2", "click NPCQuestBTN"));
		host.Do("click QuestTalkNext");
		Assert.Null(GameObject.Find("QuestTalkNext"));
		// With 5 of the 10 logs the dialogue only repeats the request, and the state stays -1.
		Assert.Equal(-1, QuestTalkManager.QUEST_STATE_07);

		TreeManager.SetTreeCount(1, 12);
		List<string> shown = Do(host, "tap NPC07 2", "click NPCQuestBTN", "click QuestTalkNext");
		Assert.Contains("notice (blue): 생선장수 퀘스트 오픈!!", shown);
		Assert.Contains("shown VillageManager01/g_NPCQuestNotice_ENABLE5", shown);
		shown = host.Do("wait 2");
		Assert.Contains("label SceneSave/UI_QuestRewardManager/lbl_Reward_Exp: 25", shown);
		Assert.Contains("gold 300, jewels 0", shown);
		// Ten of the 12 logs are taken (2 left), 3 medals are paid, quest 07 becomes 2 and the
		// fish seller's quest 05 is offered; the 25 experience arrives only once the reward window
		// is closed.
		Assert.Equal(new[] { 3, 2, 2, 1, 0 }, new[] { Global.MY_MEDAL, TreeManager.GetTreeCount(1), QuestTalkManager.QUEST_STATE_07, QuestTalkManager.QUEST_STATE_05, myPlayer.PLAYER_EXP });
		host.Do("click UI_QuestRewardExitBTN");
		Assert.Equal(25, myPlayer.PLAYER_EXP);
	}

	[Fact]
	public void ChiefPaysHisHouseRoundWhenAllThirteenHousesAreUpAndThenWaitsForLevel15() {
		GameHost host = Continue(1, () => {
			QuestTalkManager.QUEST_STATE_01 = -2;
			// Twelve houses are at level 2 and house 3 is at level 1, so one upgrade completes the
			// round; the 100 rocks and logs pay for that upgrade.
			for (int h = 1; h <= 13; h++) BuildManager.SetHouseLevel(h, h == 3 ? 1 : 2);
			RockManager.SetRockCount(1, 100); TreeManager.SetTreeCount(1, 100);
		});
		Assert.Contains("label SceneSave/QuestTalkManager/lbl_TalkText: 집을 더블터치하면, 업그레이드가 가능하다네..", Do(host, "tap NPC01 2", "click NPCQuestBTN"));
		host.Do("click QuestTalkNext");
		Assert.Contains("shown VillageManager01/g_NPCQuestNotice_ENABLE1", Do(host, "tap House_03_1 2", "click BuildUpgradeBTN"));  // the last house left
		Assert.Contains("label SceneSave/QuestTalkManager/lbl_TalkText: 소문 듣던 대로 성실하게 잘 해결하였군! 고맙네", Do(host, "tap NPC01 2", "click NPCQuestBTN"));
		Assert.Contains("gold 0, jewels 15", Do(host, "click QuestTalkNext", "wait 2"));
		// The round pays 15 jewels and 12 medals and moves quest 01 to 3, where the chief only
		// asks the player to come back at 15.
		Assert.Equal(new[] { 12, 3 }, new[] { Global.MY_MEDAL, QuestTalkManager.QUEST_STATE_01 });
		host.Do("click UI_QuestRewardExitBTN");
		Assert.Contains("label SceneSave/QuestTalkManager/lbl_TalkText: 아직은 너무 어려..\n15살이 되면 찾아오게", Do(host, "tap NPC01 2", "click NPCQuestBTN"));
		host.Do("click QuestTalkNext");
		Assert.Equal(3, QuestTalkManager.QUEST_STATE_01);
	}

	[Fact]
	public void BountyClaimOpensTheSoldiersHuntsWhichPayOnTheirKillCount() {
		GameHost host = Continue(1, () => { QuestTalkManager.QUEST_STATE_02 = 1; UI_QuestManager.M_ENEMY_QUEST_KILL_CNT = 2; });
		Assert.Contains("label SceneSave/UI_WantedManager/lbl_EnemyNameCnt: 정예뚜벅이 3마리", Do(host, "tap NPC02 2", "click NPCQuestBTN"));
		// The reward button exists only once the kill count reaches the 3 asked for.
		Assert.Null(GameObject.Find("UI_WantedRewardBTN"));
		Assert.Contains("shown VillageManager01/g_NPCQuestNotice_DISABLE2", host.Do("click UI_WantedConfirm"));
		Assert.Equal(-1, QuestTalkManager.QUEST_STATE_02);

		UI_QuestManager.M_ENEMY_QUEST_KILL_CNT++;  // the third elite falls
		// With the third kill the complete stamp shows after a 0.25 s wait.
		Assert.Contains("shown SceneSave/UI_WantedManager/g_CompleteStamp", Do(host, "tap NPC02 2", "click NPCQuestBTN", "wait 0.25"));
		Assert.Contains("notice (blue): 경비대장 퀘스트 오픈!!", host.Do("click UI_WantedRewardBTN"));
		Assert.Contains("gold 0, jewels 2", host.Do("wait 2"));
		host.Do("click UI_QuestRewardExitBTN");
		// The bounty pays 3 medals and 25 experience, resets its kill counter to 0, sets its state
		// to 2 and offers the guard's quest 12 (state 2).
		Assert.Equal(new[] { 3, 2, 2, 0, 25 }, new[] { Global.MY_MEDAL, QuestTalkManager.QUEST_STATE_02, QuestTalkManager.QUEST_STATE_12, UI_QuestManager.M_ENEMY_QUEST_KILL_CNT, myPlayer.PLAYER_EXP });

		Assert.Contains("label SceneSave/QuestTalkManager/lbl_TalkText: 사냥 퀘스트 : 개굴이 13마리 퇴치하기", Do(host, "tap NPC12 2", "click NPCQuestBTN", "click QuestTalkNext"));
		host.Do("click QuestTalkNext");
		Assert.Equal(-2, QuestTalkManager.QUEST_STATE_12);
		// The hunt uses ENEMY_QUEST_KILL_CNT, a separate counter from the bounty's; 5 of 13 only
		// repeats the request and pays nothing.
		UI_QuestManager.ENEMY_QUEST_KILL_CNT = 5;
		Assert.Contains("label SceneSave/QuestTalkManager/lbl_TalkText: 버들숲1에 개굴이 13마리만 퇴치해주십시오", Do(host, "tap NPC12 2", "click NPCQuestBTN"));
		host.Do("click QuestTalkNext");
		Assert.Equal(0, Global.MY_GOLD);
		UI_QuestManager.ENEMY_QUEST_KILL_CNT = 13;
		List<string> shown = Do(host, "tap NPC12 2", "click NPCQuestBTN", "click QuestTalkNext", "wait 2");
		Assert.Contains("gold 400, jewels 2", shown);
		Assert.Contains("shown SceneSave/ReviewPopup", shown);
		// Thirteen kills pay 400 gold and 3 more medals (3 + 3 = 6), end quest 12 at 3, reset the
		// counter and show the review popup.
		Assert.Equal(new[] { 6, 3, 0 }, new[] { Global.MY_MEDAL, QuestTalkManager.QUEST_STATE_12, UI_QuestManager.ENEMY_QUEST_KILL_CNT });
	}

	[Fact]
	public void FieldNpcTakesTheFishWhenThereAreEnough() {
		GameHost host = Continue(102, () => FishManager.SetFishCount(3, 4));
		Assert.Contains("label SceneSave/NomalQuestTalk/lbl_QuestCondition: 붕어 4/5", Do(host, "tap NPC14 2"));
		// The request needs 5 fish, so 4 is refused.
		Assert.Contains("toast (red): 붕어가 부족합니다", host.Do("click NomalQuestConfirm"));
		FishManager.SetFishCount(3, 6);  // two more caught
		List<string> shown = host.Do("click NomalQuestConfirm");
		Assert.Contains("toast (blue): 퀘스트 완료!!", shown);
		Assert.Contains("hidden FieldManager02/g_Npc14QuestNotice", shown);
		shown = host.Do("wait 2");
		Assert.Contains("label SceneSave/UI_QuestRewardManager/lbl_Reward_Item: 은열쇠x1", shown);
		Assert.Contains("gold 800, jewels 0", shown);
		// Five of the 6 fish are taken (1 left), the silver key 142 and 2 medals are paid, and the
		// NPC's state becomes 1.
		Assert.Equal(new[] { 1, 1, 1, 2 }, new[] { FishManager.GetFishCount(3), NomalQuestTalk.NOMALQUEST_STATE_14, PlayerEtcItemManager.GetEtcItemIndex(142), Global.MY_MEDAL });
		host.Do("click UI_QuestRewardExitBTN");
		host.Do("tap NPC14 2");
		Assert.Null(GameObject.Find("NomalQuestConfirm"));  // done: the NPC has no more to say
	}

	// each field's NPCs stand in it: 분홍돼지 (21) in Field01, walked to from the village, takes 5 개굴이다리 for a bronze key
	[Fact]
	public void FirstFieldNpcTakesTheFrogLegs() {
		GameHost host = Continue(1, () => PlayerEtcItemManager.SetEtcItemIndex(2, 5));
		// The wait lets the field finish loading before the NPC is tapped.
		Do(host, "walk Gate101", "wait 0.5");
		Assert.Contains("label SceneSave/NomalQuestTalk/lbl_QuestCondition: 개굴이다리 5/5", host.Do("tap NPC21 2"));
		List<string> shown = Do(host, "click NomalQuestConfirm", "wait 2");
		Assert.Contains("toast (blue): 퀘스트 완료!!", shown);
		Assert.Contains("hidden FieldManager01/g_Npc21QuestNotice", shown);
		// All 5 legs are taken and the bronze key 141 is given.
		Assert.Equal(new[] { 0, 1, 1 }, new[] { PlayerEtcItemManager.GetEtcItemIndex(2), NomalQuestTalk.NOMALQUEST_STATE_21, PlayerEtcItemManager.GetEtcItemIndex(141) });
	}

	[Fact]
	public void HiddenQuestIsOfferedByCharmAcceptedAndFinishedWithPartsFromKills() {
		GameHost host = Continue(1, () => { PlayerWearManager.SetWearIndex(203, 1); Global.SetCharmWing(203); PlayerEtcItemManager.SetEtcItemIndex(3, 5); PlayerWeaponManager.SetWeaponIndex(3, 11); PlayerWeaponManager.SetWeaponEquipIndex(3); });  // a lantern: charm 20
		Assert.Contains("label SceneSave/NomalQuestTalk/lbl_ConfirmBTN_Text: 닫기", Do(host, "tap NPC35 2"));  // 35 asks for charm 35
		host.Do("click NomalQuestConfirm");
		// Turning down an NPC whose charm bar is too high leaves its hidden quest at 0.
		Assert.Equal(0, NomalQuestTalk.HIDDENQUEST_STATE_35);
		Assert.Contains("label SceneSave/NomalQuestTalk/lbl_ConfirmBTN_Text: 수락", host.Do("tap NPC36 2"));
		Assert.Contains("shown VillageManager01/g_NPCQuestNotice_DISABLE36", host.Do("click NomalQuestConfirm"));
		Assert.Equal(-1, NomalQuestTalk.HIDDENQUEST_STATE_36);
		Assert.Contains("label SceneSave/NomalQuestTalk/lbl_ConfirmBTN_Text: 확인", host.Do("tap NPC36 2"));
		host.Do("click NomalQuestConfirm");
		// Five parts aren't enough: the confirm keeps the quest at -1 and takes nothing.
		Assert.Equal(new[] { -1, 5 }, new[] { NomalQuestTalk.HIDDENQUEST_STATE_36, PlayerEtcItemManager.GetEtcItemIndex(3) });

		// the hearts that are missing come from 우드득 (kind 13) in Field02, each kill's part counted toward the quest
		List<string> shown = Do(host, "walk Gate101", "walk Gate102", "wait 0.5");
		// Each kill adds one part, so three kills take the 5 seeded parts to the 8 needed.
		for (int i = 0; i < 3; i++) shown.AddRange(Do(host, "walk Enemy13", "touch AttackBTN", "wait 0.5"));
		Assert.Contains("toast (purple): 우드득심장 획득 : 8/8", shown);
		// Back through the gates to the village before walking up to NPC36.
		Do(host, "walk Gate101", "wait 0.1", "walk Gate1", "wait 0.5", "walk NPC36");
		Assert.Contains("label SceneSave/NomalQuestTalk/lbl_ConfirmBTN_Text: 보상", host.Do("tap NPC36 2"));
		Assert.Contains("hidden VillageManager01/g_NPCQuestNotice_ENABLE36", host.Do("click NomalQuestConfirm"));
		host.Do("wait 2");
		// Finishing takes all 8 parts and pays 5 medals and 6 jewels, ending the hidden quest at
		// 1.
		Assert.Equal(new[] { 1, 0, 5, 6 }, new[] { NomalQuestTalk.HIDDENQUEST_STATE_36, PlayerEtcItemManager.GetEtcItemIndex(3), Global.MY_MEDAL, Global.MY_JEWEL });
	}

	[Fact]
	public void ServicesHealForGoldFromLevelSixTellOfNoAdAndInviteOnce() {
		GameHost host = InVillage();
		Assert.Contains("toast (blue): 회복 완료!!", Do(host, "tap NPC31 2", "click NomalQuestConfirm"));  // level 1: free
		// At level 1 the heal costs nothing.
		Assert.Equal(0, Global.MY_GOLD);

		host = Continue(1, () => { myPlayer.PLAYER_LEVEL = 12; Global.MY_GOLD = 250; });
		MyCharacter.m_myCharacter._myPlayer.SetHp(-60);  // a monster's hits
		List<string> shown = Do(host, "tap NPC31 2", "click NomalQuestConfirm");
		Assert.Contains("label SceneSave/Player/lbl_HpText: " + PlayerInfo.GetPlayerHP() + " / " + PlayerInfo.GetPlayerHP(), shown);
		// At level 12 the heal restores full HP for 200 gold (250 → 50), so a second heal with 50
		// left is refused.
		Assert.Contains("gold 50, jewels 0", shown);
		Assert.Contains("toast (red): 골드가 부족합니다", Do(host, "tap NPC31 2", "click NomalQuestConfirm"));
		Assert.Equal(50, Global.MY_GOLD);
		host.Do("click NomalQuestExit");

		Assert.Contains("toast (red): 광고가 매진되었습니다\n나중에 시도해주세요!", Do(host, "tap NPC17 2", "click NomalQuestConfirm"));
		NpcManager.m_fTempFreeJewelTime = 300;  // an ad seen a while ago
		Assert.Contains("toast (red): 영화감독이 통화 중입니다\n잠시 후 시도해주세요", Do(host, "tap NPC17 2", "click NomalQuestConfirm"));
		// Both ad replies leave the jewels at 0.
		Assert.Equal(0, Global.MY_JEWEL);

		Assert.Contains("gold 50, jewels 10", Do(host, "tap NPC32 2", "click NomalQuestConfirm"));
		Assert.Empty(Do(host, "tap NPC32 2", "click NomalQuestConfirm").FindAll(l => l.StartsWith("gold")));
		// The invite is counted on both clicks, but the reward flag set by the first blocks a
		// second payout of 10 jewels.
		Assert.Equal(new[] { 2, 1 }, new[] { KakaoLink.Invites, NomalQuestConfirm.INVITE_REWARD_FLAG });
	}

	[Fact]
	public void QuestLogListsTheQuestsInProgressWithTheirCountsAndRewards() {
		GameHost host = Continue(1, () => {
			QuestTalkManager.QUEST_STATE_12 = -3; UI_QuestManager.ENEMY_QUEST_KILL_CNT = 10;
			QuestTalkManager.QUEST_STATE_07 = -1; TreeManager.SetTreeCount(1, 12); QuestTalkManager.QUEST_STATE_05 = 1;
		});
		// With quest 05 offered, the left notice points to the fish seller in the village.
		Assert.Contains("label SceneSave/QuestLeftNotice/lbl_Text01: [ECE74AFF]버들마을[ffffff]에서\n[ECE74AFF]생선장수[ffffff]을 찾으세요!", host.Shown);
		List<string> shown = host.Do("click QuestLogBTN");
		Assert.Contains("label SceneSave/UI_QuestManager/UI_QuestList/lbl_QuestName: [사냥] 우드득 퇴치!", shown);
		// Quest 12 at -3 is the 15-kill hunt, shown with the 10 seeded kills.
		Assert.Contains("label SceneSave/UI_QuestManager/UI_QuestList/lbl_QuestValue: 10 / 15", shown);
		Assert.Contains("label SceneSave/UI_QuestManager/UI_QuestList/lbl_QuestState: [10DB58]진행중", shown);
		// Quest 07 with 12 of 10 logs is listed as complete, while the hunt is still in progress.
		Assert.Contains("label SceneSave/UI_QuestManager/UI_QuestList/lbl_QuestState: [FAD100]완료", shown);
		Assert.Throws<ArgumentException>(() => host.Do("click UI_QuestList 5"));  // offered, not taken
		shown = host.Do("click UI_QuestList 12");
		Assert.Contains("label SceneSave/UI_QuestManager/lbl_RewardExp: 75", shown);
		Assert.Contains("label SceneSave/UI_QuestManager/lbl_GoldOrJewelValue: 500", shown);
		// Quest 12's reward shows 75 experience, 500 gold or jewels and 4 medals.
		Assert.Contains("label SceneSave/UI_QuestManager/lbl_RewardMedal: 4", shown);
	}

	[Fact]
	public void SoldiersRewardTutorialCraftsAndEquipsTheFirstWeaponAndHelpPagesTurn() {
		GameHost host = Continue(1, () => { QuestTalkManager.QUEST_STATE_12 = 1; QuestTalkManager.QUEST_STATE_07 = 1; });
		Do(host, "tap NPC12 2");
		Assert.Contains("shown SceneSave/g_Tutorial1", Do(host, "click NPCQuestBTN", "click QuestTalkNext", "click QuestTalkNext", "click QuestTalkNext", "click QuestTalkNext", "click QuestTalkNext", "click QuestTalkNext", "click QuestTalkNext"));
		// The talk's end grants 3 of item 125, 10 rocks and 100 gold for the crafting tutorial.
		Assert.Equal(new[] { 3, 10, 100 }, new[] { PlayerEtcItemManager.GetEtcItemIndex(125), RockManager.GetRockCount(1), Global.MY_GOLD });
		Assert.Contains("shown SceneSave/MenuWindow", host.Do("click NextTutorial"));
		Assert.Contains("toast (blue): 낡은대검 제작하였습니다!", Do(host, "click NextTutorial", "click NextTutorial", "click NextTutorial"));
		Assert.Contains("shown SceneSave/Inventory", Do(host, "click NextTutorial", "click NextTutorial"));
		Assert.Contains("shown SceneSave/PlayerEquipManager/g_Weapon1", Do(host, "click NextTutorial", "click NextTutorial"));
		// The tutorial leaves weapon 1 at level 1 and equipped, and resets its step to 0.
		Assert.Equal(new[] { 1, 1, 0 }, new[] { PlayerWeaponManager.GetWeaponIndex(1), PlayerWeaponManager.GetWeaponEquipIndex(), TutorialManager.m_iTutorialStep });

		// the furniture seller hands out the axe with the gathering help, whose pages turn and close
		Assert.Contains("shown SceneSave/GatherHelp0", Do(host, "tap NPC07 2", "click NPCQuestBTN", "click QuestTalkNext", "click QuestTalkNext", "click QuestTalkNext"));
		Assert.Contains("shown SceneSave/GatherHelp1", host.Do("click QuestTutorialBTN"));
		Assert.Contains("shown SceneSave/GatherHelp2", host.Do("click QuestTutorialBTN"));
		Assert.Contains("hidden SceneSave/GatherHelp2", host.Do("click HelpClose"));
		// the quest log's help button opens it again for the quest
		Assert.Contains("shown SceneSave/GatherHelp0", Do(host, "click QuestLogBTN", "click UI_QuestList 7", "click QuestLisTutoBTN"));
	}

	[Fact]
	public void ANewQuestLightsTheMenusBadge() {
		GameHost host = InVillage();
		// Seven "|click QuestTalkNext" pieces are joined so that Split('|') turns each talk into
		// one command array for Do.
		string next = string.Concat(System.Linq.Enumerable.Repeat("|click QuestTalkNext", 7));
		Do(host, ("tap NPC01 2|click NPCQuestBTN" + next).Split('|'));
		// Taking the guard's hunt lights the menu's new badge; opening the menu clears it.
		Assert.Contains("shown SceneSave/MenuNew", Do(host, ("tap NPC12 2|click NPCQuestBTN" + next).Split('|')));  // the guard's hunt, taken
		Assert.Contains("hidden SceneSave/MenuNew", host.Do("click GameBTN 10"));
	}
}
