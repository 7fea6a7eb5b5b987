/*
 * Drives the menu and its sub-windows through the same command host: the menu's slide, options,
 * coupons, popups, the dictionary and the atlas. GameBTN takes a number that picks the action,
 * shown here as 10 toggling the menu, 51, 52 and 55 switching music, effects and the joystick, 60
 * opening the store page, 99 an unready feature and 999 quitting. The option test then calls
 * Again() to show that the choices are saved and applied on the next start.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class MenuTests : Start {
	/// <summary>
	/// Reads the mute flag of the AudioSource on a sound player's object, so the tests can see that
	/// an option reached the players themselves.
	/// </summary>
	static bool Muted<T>(T player) where T : Component { return player.GetComponent<AudioSource>().mute; }

	[Fact]
	public void MenuSlidesOpenAndShutAndItsButtonsWork() {
		GameHost host = InVillage();
		UISprite tint = Find<UISprite>("GameBTN");
		Assert.Contains("shown SceneSave/MenuWindow", host.Do("click GameBTN 10"));
		// The menu button's sprite is tinted to a red channel of 0.42 while the menu is open and
		// goes back to 1 when it closes.
		Assert.Equal(0.42f, tint.color.r);
		host.Do("click GameBTN 10");
		Assert.Equal(1f, tint.color.r);
		// Closing slides the window shut, and it is hidden only after the 0.25 s slide.
		Assert.Contains("hidden SceneSave/MenuWindow", host.Do("wait 0.25"));
		host.Do("click GameBTN 10");
		host.Do("wait 0.25");
		// Compared to four decimal places.
		Assert.Equal(1f, GameObject.Find("MenuWindow").transform.localScale.x, 4);  // slid open again from its shut width
		Assert.Contains("toast (red): 업데이트 준비중입니다", host.Do("click GameBTN 99"));
		// Action 60 opens the store page, recorded in Application.openedURL, and hides the menu.
		Assert.Contains("hidden SceneSave/MenuWindow", host.Do("click GameBTN 60"));
		Assert.Equal("market://details?id=com.example.fieldgame", Application.openedURL);
		host.Do("click GameBTN 10");
		// Nothing has asked to quit yet; only action 999 sets the quit flag.
		Assert.False(Application.isQuitting);
		Assert.Contains("hidden SceneSave/MenuWindow", host.Do("click GameBTN 999"));
		Assert.True(Application.isQuitting);
	}

	[Fact]
	public void OptionsSwitchSoundAndJoystickAndANewStartAppliesThem() {
		GameHost host = InVillage();
		host.Do("click GameBTN 10");
		// a new save has no camera choice yet: the first of each is shown
		List<string> shown = host.Do("click OptionBTN");
		Assert.Contains("shown SceneSave/OptionManager/ZoomOn1", shown);
		Assert.Contains("shown SceneSave/OptionManager/RotateOn1", shown);
		Assert.Contains("shown SceneSave/OptionManager/g_BGM_OFF", host.Do("click GameBTN 51"));
		Assert.Contains("shown SceneSave/OptionManager/g_SFX_OFF", host.Do("click GameBTN 52"));
		Assert.Contains("shown SceneSave/OptionManager/g_JPAD_ON", host.Do("click GameBTN 55"));
		// Music and effects are muted on the players, and the joystick lock turns off snapping to
		// the finger.
		Assert.True(Muted(BGM_Sound.Instance) && Muted(Sound_Effect_Eight.Instance));
		Assert.False(Find<CNJoystick>("Joystick").SnapsToFinger);
		// CameraBTN2 selects the second zoom and CameraBTN13 the third rotation, each shown by its
		// "On" marker.
		Assert.Contains("shown SceneSave/OptionManager/ZoomOn2", host.Do("click CameraBTN2"));
		Assert.Contains("shown SceneSave/OptionManager/RotateOn3", host.Do("click CameraBTN13"));
		// Each switched option is stored as 1, next to the chosen camera states 2 and 3.
		Assert.Equal(new[] { 1, 1, 1, 2, 3 }, new[] { Global.BGM_CHK, Global.SFX_CHK, Global.JOYPAD_LOCK, OptionDetailBTN.CAMERA_ZOOMIN_STATE, OptionDetailBTN.CAMERA_ROTATE_STATE });

		host = Again();
		// After the restart the saved mutes are applied to every effects player checked here, not
		// only to the one switched.
		Assert.True(Muted(BGM_Sound.Instance) && Muted(Sound_Effect.Instance) && Muted(Sound_Effect_Six.Instance));
		Assert.False(Find<CNJoystick>("Joystick").SnapsToFinger);
		host.Do("click GameBTN 10");
		shown = host.Do("click OptionBTN");
		Assert.Contains("shown SceneSave/OptionManager/ZoomOn2", shown);
		Assert.Contains("shown SceneSave/OptionManager/g_BGM_OFF", shown);
		// Switching the music back unmutes it and stores 0.
		Assert.Contains("shown SceneSave/OptionManager/g_BGM_ON", host.Do("click GameBTN 51"));
		Assert.False(Muted(BGM_Sound.Instance));
		Assert.Equal(0, Global.BGM_CHK);
	}

	[Fact]
	public void CouponGivesItsJewelsOnce() {
		GameHost host = InVillage();
		host.Do("click GameBTN 10");
		host.Do("click CouponBTN");
		// An empty field is refused as an unknown code.
		Assert.Contains("toast (red): 없는 쿠폰번호 입니다", host.Do("click CouponManager"));  // the field's "Coupon Number"
		host.Do("type CouponManager pocketzzang");
		// The code is matched case-sensitively, so the lowercase form is refused.
		Assert.Contains("toast (red): 없는 쿠폰번호 입니다", host.Do("click CouponManager"));
		host.Do("type CouponManager POCKETZZANG");
		List<string> shown = host.Do("click CouponManager");
		Assert.Contains("toast (blue): 쿠폰에서 30수정을 얻었습니다", shown);
		Assert.Contains("hidden SceneSave/CouponWindow", shown);
		// Success adds 30 jewels, closes the window and sets the coupon's used flag to 1.
		Assert.Contains("gold 0, jewels 30", shown);
		Assert.Equal(1, CouponManager.COUPON_FREE_01);
		host.Do("click CouponBTN");
		host.Do("type CouponManager POCKETZZANG");
		// The flag makes a second redemption fail, leaving the jewels at 30.
		Assert.Contains("toast (red): 이미 사용한 쿠폰입니다", host.Do("click CouponManager"));
		Assert.Equal(30, Global.MY_JEWEL);
	}

	[Fact]
	public void WindowsCloseTheLoadingScreenShowsAndTheBackKeyQuits() {
		GameHost host = InVillage();
		Assert.Contains("shown SceneSave/NpcManager/g_FishNPCTalkBTN", host.Do("tap NPC05 2"));
		Assert.True(NpcManager.m_bTalkState);
		Assert.Contains("hidden SceneSave/NpcManager/g_FishNPCTalkBTN", host.Do("click TalkExitBTN"));
		Assert.False(NpcManager.m_bTalkState);
		host.Do("click WindowDestroy");
		// The notice popup's object is destroyed, not only hidden.
		Assert.Null(GameObject.Find("NoticePopup"));
		// through the gate to the field: the loading screen shows an NPC and a tip
		List<string> shown = host.Do("walk Gate101");
		Assert.Contains("level: Field01", shown);
		// Any name from LoadingUI.npcName is accepted, so the test doesn't depend on which one the
		// loading screen picks.
		Assert.Contains(shown, l => System.Array.Exists(LoadingUI.npcName, n => l == "label SceneSave/LoadingUI/Loading/lbl_NpcName: " + n));
		Assert.Contains(shown, l => l.StartsWith("label SceneSave/LoadingUI/Loading/lbl_LoadingTip: Tip."));
		// In the field the back key opens the quit confirmation from PopupManager, not the
		// village's exit popup.
		shown = host.Do("key Escape");
		Assert.Contains("shown PopupManager/UiPopup", shown);
		Assert.Contains("label PopupManager/UiPopup/lbl_Text: 게임을 종료하시겠습니까?", shown);
		Assert.Contains("hidden PopupManager/UiPopup", host.Do("click Popup_OK"));
		Assert.True(Application.isQuitting);
	}

	[Fact]
	public void DictionaryTabsSwitch() {
		GameHost host = InVillage();
		host.Do("click GameBTN 10");
		Assert.Contains("shown SceneSave/DictionaryManager/g_DirList0", host.Do("click DictionaryOpenBTN"));
		List<string> shown = host.Do("click DictionaryBTN 3");
		Assert.Contains("hidden SceneSave/DictionaryManager/g_DirList0", shown);
		Assert.Contains("shown SceneSave/DictionaryManager/g_DirList3", shown);
		Assert.Contains("shown SceneSave/DictionaryManager/g_DirButtonEna3", shown);
	}

	[Fact]
	public void AtlasUncoversWhatWasFoundAndPaysAFishRecordOnce() {
		GameHost host = InVillage();
		UI_AtlasCollectList.SetAtlasTreeState(1, 1);  // as the first harvest of tree 1 does
		PlayerEtcItemManager.SetEtcItemIndex(151, 1);  // a red candy gained (from a chest or the secret shop)
		FishManager.SetFishLength(1, 12);  // a new 12 cm record of fish 1, which arms its reward
		UI_AtlasFishList.SetAtlasFishReward(1, 1);
		host.Do("click GameBTN 10");
		List<string> shown = host.Do("click AtlasBTN");
		// A "back" cover hides each atlas entry not yet found: tree 1 is uncovered while tree 2
		// stays covered.
		Assert.Contains("shown SceneSave/AtlasWindow/UI_AtlasCollectList/TreeBack2", shown);
		Assert.DoesNotContain("shown SceneSave/AtlasWindow/UI_AtlasCollectList/TreeBack1", shown);
		shown = host.Do("click Atlas_Tap 2");
		Assert.Contains("shown SceneSave/AtlasWindow/UI_AtlasEtcItemList/EtcBack2", shown);
		Assert.DoesNotContain("shown SceneSave/AtlasWindow/UI_AtlasEtcItemList/EtcBack1", shown);
		shown = host.Do("click Atlas_Tap 3");
		// A found fish shows its record in white; an uncaught one shows grey text.
		Assert.Contains("label SceneSave/AtlasWindow/UI_AtlasFishList/lbl_FishLength1: [ffffff]12cm", shown);
		Assert.Contains("label SceneSave/AtlasWindow/UI_AtlasFishList/lbl_FishLength2: [A1A1A1]미획득", shown);
		Assert.Contains("shown SceneSave/AtlasWindow/UI_AtlasFishList/RewardBack2", shown);
		// The armed reward of fish 1 has its cover removed so that its button can be clicked.
		Assert.DoesNotContain("shown SceneSave/AtlasWindow/UI_AtlasFishList/RewardBack1", shown);
		shown = host.Do("click UI_AtlasFishRewardBTN 1");
		// The record's reward pays 1000 gold, covers the button again and clears the reward flag
		// to 0.
		Assert.Contains("gold 1000, jewels 0", shown);
		Assert.Contains("shown SceneSave/AtlasWindow/UI_AtlasFishList/RewardBack1", shown);
		Assert.Equal(0, UI_AtlasFishList.ATLAS_FISHREWARD_01);
	}

	[Fact]
	public void GiftBagAndQuitPopupsClose() {
		GameHost host = InVillage();
		host.Do("click UIPresent");
		Assert.Contains("hidden SceneSave/GiftPopup", host.Do("click GiftExitBTN"));
		host.Do("click BagBTN");
		Assert.Contains("hidden SceneSave/Inventory", host.Do("click Button_exitINVEN"));
		// In the village the back key opens the exit popup.
		Assert.Contains("shown SceneSave/ExitPopup", host.Do("key Escape"));
		Assert.Contains("hidden SceneSave/ExitPopup", host.Do("click ExitCancelBTN"));
		host.Do("key Escape");
		// With the exit popup open, action 999 quits.
		host.Do("click GameBTN 999");
		Assert.True(Application.isQuitting);
	}
}
