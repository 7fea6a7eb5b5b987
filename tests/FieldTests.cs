using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class FieldTests : Start {
	// the weapon that the player owns at an upgrade level and wears
	static void Weapon(int index, int level) {
		PlayerWeaponManager.SetWeaponIndex(index, level);
		PlayerWeaponManager.SetWeaponEquipIndex(index);
	}

	/// <summary>
	/// Only layer 0 of the animator is checked.
	/// </summary>
	static bool Playing(Animator a, string state) { return a.GetCurrentAnimatorStateInfo(0).IsName(state); }

	// the village gate loads Field01, whose manager places the player for the map it came from, saves the map, plays its music,
	// shows the quest icon and places the 14 monsters at their spawn points; the middle monster waits for its timer (see KillMonsters)
	[Fact]
	public void EnterAFieldThroughTheGate() {
		GameHost host = InVillage();
		Assert.Contains("level: Field01", Do(host, "walk Gate101"));
		Assert.Contains("shown FieldManager01/g_Npc21QuestNotice", Do(host, "wait 0.25"));
		// This is the arrival point for a player coming from the village. StatsHpBarAndFallingOff
		// expects (42, 0, -6) after a fall instead.
		Assert.Equal(new Vector3(60, 0, -5), MyCharacter.m_myCharacter.transform.position);
		Assert.Equal(101, Global.SAVE_MAP_INDEX);
		Assert.Equal("Silly Fun", BGM_Sound.Instance.GetComponent<AudioSource>().clip.name);
		FieldManager01 field = Find<FieldManager01>("FieldManager01");
		for (int i = 0; i < 7; i++) {
			Assert.Equal(field.t_EnemyRespone_01[i].position, field.g_Enemy01[i].transform.position);
			Assert.Equal(field.t_EnemyRespone_02[i].position, field.g_Enemy02[i].transform.position);
			Assert.Equal(myEnemy.EnemyState.IDLE, field.g_Enemy02[i].GetComponent<myEnemy>()._enemyState);
		}
		Assert.False(field.g_EnemyMiddle01.activeSelf);
	}

	// a melee monster of Field02 comes from its spawn point and swings (its damage less the wear's defence 2); the ranged ones
	// shoot bullets; a monster whose player has gone out of range leaves the attack list
	[Fact]
	public void BeHuntedByMonsters() {
		GameHost host = Continue(102, () => { });
		Do(host, "wait 0.5");
		List<string> shown = host.Shown;
		// The 110 hp less the single hit of 11 asserted on the next line gives 99.
		Assert.Contains("label SceneSave/Player/lbl_HpText: 99 / 110", shown);
		Assert.Contains("label SceneSave/DamageText/DamageText0: 11", shown);
		myEnemy melee = Assert.Single(MyCharacter.lst_EnemyTarget);
		Assert.True(Playing(melee.GetComponent<Animator>(), "monster1Attack1"));
		// Walking to Enemy14 takes the player out of the melee monster's range and into the ranged
		// ones' fire.
		shown = Do(host, "walk Enemy14", "wait 1.5");
		Assert.Contains("label SceneSave/DamageText/DamageText1: 12", shown);
		Assert.DoesNotContain(melee, MyCharacter.lst_EnemyTarget);
	}

	// the attack button (raycast from the UI camera) swings at the nearest monster in range, turning to it, once per the weapon's
	// cooldown (0.78 s for weapon 1); no swing while fishing or gathering
	[Fact]
	public void AttackTheNearestMonster() {
		GameHost host = Continue(101, () => Weapon(1, 1));
		Do(host, "wait 0.5");
		myEnemy target = Assert.Single(MyCharacter.lst_EnemyTarget);
		Do(host, "touch AttackBTN");
		Animator model = MyCharacter.m_myCharacter._playerAnim;
		Assert.True(Playing(model, "1HAttack"));
		Assert.Equal(target, AttackBTN.t_TargetEnemy);
		Assert.True(Vector3.Angle(model.transform.forward, target.transform.position - model.transform.position) < 1f);
		// This touch comes right after the first and well inside the 0.78 s cooldown, so it adds
		// no second hit and no second damage text.
		List<string> shown = Do(host, "touch AttackBTN", "wait 0.5");
		// Weapon 1 at upgrade 1 hits for 6.
		Assert.Contains("label FieldManager01/EnemyDamageText/EnemyDamageText0: 6", shown);
		Assert.DoesNotContain(shown, l => l.Contains("EnemyDamageText1"));
		One<PlayerEquipManager>().SetWeaponEquip(201);  // the rod, cast into the pond
		// The cast rod blocks the swing, so no new damage text shows.
		Assert.DoesNotContain(Do(host, "wait 0.5", "tap Water 2", "touch AttackBTN", "wait 0.5"), l => l.Contains("EnemyDamageText1"));
		host.Do("click FishStartUIExitBTN");
		One<PlayerEquipManager>().SetWeaponEquip(1);
		// Far more than 0.78 s has passed since the last swing, so this one lands and makes the
		// second damage text.
		Assert.Contains("label FieldManager01/EnemyDamageText/EnemyDamageText1: 6", Do(host, "touch AttackBTN", "wait 0.5"));
		Do(host, "walk Gate1", "wait 1", "walk Tree");  // the axe at the village's tree
		One<PlayerEquipManager>().SetWeaponEquip(101);
		Do(host, "tap Tree 2", "click CollectBTN", "touch AttackBTN");
		// Gathering blocks the swing.
		Assert.False(Playing(MyCharacter.m_myCharacter._playerAnim, "1HAttack"));
	}

	// a hit of weapon 3 (upgrade 11: 32) kills a 뚜벅이 (22 hp): it leaves the attack list, gives its 22 exp (level 2, a stat point),
	// counts for the soldier's hunt of 뚜벅이 but not for the hunter's bounty, advances the combat skill, and comes back at its spawn
	// point 5 s later; the timer's 정예뚜벅이 (44 hp) counts for the hunter, and 뚜벅이 no longer for the soldier once he hunts 개굴이
	[Fact]
	public void KillMonsters() {
		GameHost host = Continue(101, () => { Weapon(3, 11); QuestTalkManager.QUEST_STATE_12 = -1; QuestTalkManager.QUEST_STATE_02 = -1; });
		Do(host, "wait 0.5");
		myEnemy tuckbug = Assert.Single(MyCharacter.lst_EnemyTarget);
		List<string> shown = Do(host, "touch AttackBTN", "wait 0.5");
		// One hit of 32 exceeds the 22 hp, so a single touch kills.
		Assert.Contains("label FieldManager01/EnemyDamageText/EnemyDamageText0: 32", shown);
		Assert.Contains("label SceneSave/Player/lbl_PlayerLevel: 2살", shown);
		Assert.Equal(myEnemy.EnemyState.DIE, tuckbug._enemyState);
		Assert.False(tuckbug.gameObject.activeSelf);
		Assert.Empty(MyCharacter.lst_EnemyTarget);
		Assert.Equal(new[] { 22, 2, 1 }, new[] { myPlayer.PLAYER_EXP, myPlayer.PLAYER_LEVEL, myInfoManager.PLAYER_STAT });
		Assert.Equal(new[] { 1, 0 }, new[] { UI_QuestManager.ENEMY_QUEST_KILL_CNT, UI_QuestManager.M_ENEMY_QUEST_KILL_CNT });
		Assert.Equal(1f, UISkillLevelInfo.SKILL_EXP_01);
		FieldManager01 field = Find<FieldManager01>("FieldManager01");
		Do(host, "wait 5");
		Assert.True(tuckbug.gameObject.activeSelf);
		Assert.Equal(myEnemy.EnemyState.IDLE, tuckbug._enemyState);
		// The monster is checked only near its spawn point, not exactly on it, because it may
		// already have moved toward the player.
		Assert.True(Vector3.Distance(tuckbug.GetComponent<EnemyAI>().t_MyRespone.position, tuckbug.transform.position) < 2f);  // it has just set off after the player
		Do(host, "wait 4.5");
		Assert.True(field.g_EnemyMiddle01.activeSelf);
		QuestTalkManager.QUEST_STATE_12 = -2;  // the soldier's next hunt: 개굴이
		Do(host, "walk Enemy111");
		// At 32 a hit, the 44 hp needs two hits. The loop allows up to four touches and stops once
		// the monster is gone.
		for (int i = 0; i < 4 && field.g_EnemyMiddle01.activeSelf; i++) Do(host, "touch AttackBTN", "wait 0.75");
		Assert.False(field.g_EnemyMiddle01.activeSelf);
		// The hunter's count rises to 1. The soldier's stays at 1, because 뚜벅이 no longer counts
		// for him.
		Assert.Equal(new[] { 1, 1 }, new[] { UI_QuestManager.ENEMY_QUEST_KILL_CNT, UI_QuestManager.M_ENEMY_QUEST_KILL_CNT });
		Do(host, "wait 11.5");  // its timer (12 s) starts again at its death
		Assert.False(field.g_EnemyMiddle01.activeSelf);
		// 11.5 + 1 = 12.5 s since the kill passes the 12 s timer.
		Do(host, "wait 1");
		Assert.True(field.g_EnemyMiddle01.activeSelf);
	}

	// the kill's gold flies from the monster into the player's pickup trigger; in a field GetBowlItem pays the level (at most 20)
	// plus 1 or 2 and shows it over the player; beside it the monster's part goes to the ItemManager (뚜벅이's 뚜벅잎, 개굴이's 개굴이다리)
	[Fact]
	public void PickUpTheDroppedGoldAndParts() {
		// Level 30 is above the cap of 20, so the pay is 20 plus the extra 1 or 2. The test
		// expects 22.
		GameHost host = Continue(101, () => { Weapon(3, 11); myPlayer.PLAYER_LEVEL = 30; });
		Do(host, "wait 0.5");
		List<string> shown = Do(host, "touch AttackBTN", "wait 0.5");
		Assert.Contains("label SceneSave/GoldText/GoldText0: +22", shown);
		Assert.Contains("gold 22, jewels 0", shown);
		Assert.Equal(22, Global.MY_GOLD);
		// Once collected, the dropped gold's pooled object is inactive again.
		Assert.False(Find<ObjectPool>("DropItem").g_Object[0].activeSelf);
		Assert.Contains("label SceneSave/Text: 뚜벅잎x1", shown);
		Assert.Contains("label SceneSave/Text: 개굴이다리x1", Do(host, "walk Enemy12", "wait 0.5", "touch AttackBTN", "wait 0.5"));
		// Item 1 is 뚜벅잎 and item 2 is 개굴이다리, the two parts picked up above.
		Assert.Equal(new[] { 1, 1 }, new[] { PlayerEtcItemManager.GetEtcItemIndex(1), PlayerEtcItemManager.GetEtcItemIndex(2) });
	}

	// Dungeon03's boss and monsters kill the player ("DM_Death", the die tutorial the first time, the popup 1.5 s later); dead, no
	// monster hits and the attack button does nothing; the popup revives with a scroll (none: a toast), not with an ad (none ready),
	// and after the next death goes back to the village with 2 fatigue less
	[Fact]
	public void DieAndComeBack() {
		GameHost host = Continue(203, () => { });
		Do(host, "wait 2");
		List<string> shown = host.Shown;
		Assert.Contains("shown SceneSave/Player/g_DieTutorial", shown);
		Assert.Contains("shown SceneSave/Popup_DieOrRevive", shown);
		myPlayer player = MyCharacter.m_myCharacter._myPlayer;
		Assert.Equal(myPlayer.PlayerState.DIE, player._playerState);
		Assert.True(Playing(MyCharacter.m_myCharacter._playerAnim, "DM_Death"));
		// The flag is set by the first death, the one that shows the die tutorial.
		Assert.Equal(1, myPlayer.FIRST_DIE_FLAG);
		Assert.DoesNotContain(Do(host, "touch AttackBTN", "wait 1"), l => l.Contains("DamageText"));
		// The player owns no revive scroll (use item 11) yet.
		Assert.Contains("toast (red): 부활주문서가 부족합니다", Do(host, "click UI_RevivePopupBTN 1"));
		Assert.Contains("toast (red): 광고가 매진되었습니다\n나중에 시도해주세요!", Do(host, "click UI_RevivePopupBTN 2"));
		Assert.Equal(myPlayer.PlayerState.DIE, player._playerState);
		PlayerUseItemManager.SetUseItemIndex(11, 2);
		shown = Do(host, "click UI_RevivePopupBTN 1");
		Assert.Contains("label SceneSave/Player/lbl_HpText: 110 / 110", shown);
		Assert.Contains("hidden SceneSave/Popup_DieOrRevive", shown);
		Assert.Equal(myPlayer.PlayerState.IDLE, player._playerState);
		// The revive used one of the two scrolls.
		Assert.Equal(1, PlayerUseItemManager.GetUseItemIndex(11));
		// The player is still in Dungeon03 and dies again within 3 s.
		Assert.Contains("shown SceneSave/Popup_DieOrRevive", Do(host, "wait 3"));
		Assert.Contains("level: Village01", Do(host, "click UI_RevivePopupBTN 3", "wait 0.1"));
		Assert.Equal(13f, myPlayer.PLAYER_FATIGUE);
		// The player arrives at the village's origin with full hp.
		Assert.Equal(Vector3.zero, MyCharacter.m_myCharacter.transform.position);
		Assert.Equal(110f, myPlayer.fCurrentHP);
	}

	// Dungeon03's boss (BossAI, 210 hp) counts for the hunter's last bounty (18, 서큐버스퀸) and the researcher's quest 25;
	// the player, with 15 stat points in hp, lives through its first blow
	[Fact]
	public void KillTheBoss() {
		GameHost host = Continue(203, () => {
			Weapon(62, 11);
			// 15 points at 10 hp each add 150, so the player has 260 hp.
			EncryptedPlayerPrefs.SetInt("PLAYER_STAT_01", 15);
			QuestTalkManager.QUEST_STATE_02 = -18;
		});
		GameObject boss = Find<FieldManager203>("DungeonManager203").g_EnemyBoss;
		// The boss has 210 hp. The loop allows four touches, each 0.7 s apart, and stops once the
		// boss is gone.
		for (int i = 0; i < 4 && boss.activeSelf; i++) Do(host, "touch AttackBTN", "wait 0.7");
		Assert.False(boss.activeSelf);
		Assert.Equal(1, UI_QuestManager.M_ENEMY_QUEST_KILL_CNT);
		Assert.Equal(1, NomalQuestTalk.NOMALQUEST_KILLCNT_25);
		Assert.Equal(myPlayer.PlayerState.IDLE, MyCharacter.m_myCharacter._myPlayer._playerState);
	}

	// buff foods from the bag: 양념장어 (45) +8 damage and 조개탕 (46) a 6 % shorter swing, their icons lit; three minutes later
	// (the clock run a hundred times faster) the damage is back and both icons are dim
	[Fact]
	public void EatBuffFoods() {
		GameHost host = InVillage();
		PlayerUseItemManager.SetUseItemIndex(45, 1);
		PlayerUseItemManager.SetUseItemIndex(46, 1);
		Do(host, "click BagBTN", "click Inventory_Tap 3", "click InvenUsed45");
		Assert.Contains("label SceneSave/lbl_Damage: 8", Do(host, "click UseBTN_UsedItem"));
		Do(host, "click InvenUsed46", "click UseBTN_UsedItem");
		BuffManager buffs = One<BuffManager>();
		Assert.Equal(BuffManager.BuffIconEnableColor, buffs.sprite_BuffIcon_Damage.color);
		Assert.Equal(BuffManager.BuffIconEnableColor, buffs.sprite_BuffIcon_AttackSpeed.color);
		// The 0.78 s swing shortened by 6 % gives 0.78 × 0.94 = 0.7332 s.
		Assert.Equal(0.78f * 0.94f, PlayerInfo.GetPlayerAttackSpeed(), 4);
		// At 100 times speed, 1.9 s of waiting is 190 s of game time, past the three minutes (180
		// s) the buffs last.
		Time.timeScale = 100;
		List<string> shown = Do(host, "wait 1.9");
		// The time scale is static, so it must be put back to 1 for the tests that follow.
		Time.timeScale = 1;
		Assert.Contains("label SceneSave/lbl_Damage: 0", shown);
		Assert.Equal(BuffManager.BuffIconDiableColor, buffs.sprite_BuffIcon_Damage.color);
		Assert.Equal(BuffManager.BuffIconDiableColor, buffs.sprite_BuffIcon_AttackSpeed.color);
		Assert.Equal(0.78f, PlayerInfo.GetPlayerAttackSpeed(), 4);
	}

	// a harvest advances the woodcutting skill (level 1 needs 3): at 2 of 3 the tree's harvest makes level 2 with its level-up
	// image; a catch advances the fishing skill; the skill panel shows each skill's level and share of the next
	[Fact]
	public void LevelTheWoodcuttingSkill() {
		GameHost host = InVillage();
		// Woodcutting starts at 2 of the 3 needed for level 1, so one harvest reaches level 2 with
		// 0 left.
		UISkillLevelInfo.SKILL_EXP_01 = 9;
		UISkillLevelInfo.SKILL_EXP_02 = 2;
		One<PlayerEquipManager>().SetWeaponEquip(101);
		Do(host, "wait 0.5", "tap Tree 2", "click CollectBTN");
		Assert.Contains("toast (blue): 채집 성공!!", Do(host, "wait 5"));
		Assert.Equal(new[] { 2, 0 }, new[] { UISkillLevelInfo.SKILL_LEVEL_02, (int)UISkillLevelInfo.SKILL_EXP_02 });
		UISprite levelUp = MyCharacter.m_myCharacter._myPlayer.sprite_SkillLevelUpImage;
		Assert.True(levelUp.gameObject.activeSelf);
		Assert.Equal("level_up_skill04", levelUp.spriteName);
		// a catch advances the fishing skill
		One<PlayerEquipManager>().SetWeaponEquip(201);
		Do(host, "wait 0.5", "tap Water 2");
		while (Mathf.Abs(One<FishStartGauge>().t_Gauge.localPosition.x) >= 5.5f) host.Do("wait 0.025");
		host.Do("click FishStartBTN");
		while (FishStartGauge.m_bFishingState) {  // the fight: the fish held in the middle with the arrow keys
			FishGaugeUI fight = One<FishGaugeUI>();
			float x = fight == null ? 0 : fight.t_Fish.localPosition.x;
			// The fish is kept within ±8 of the middle. Each key press lasts 0.1 s, and otherwise
			// the test waits a short step.
			host.Do(x > 8 ? "key LeftArrow 0.1" : x < -8 ? "key RightArrow 0.1" : "wait 0.025");
		}
		Assert.Equal(1f, UISkillLevelInfo.SKILL_EXP_04);
		List<string> shown = Do(host, "click SkillInfoBTN");
		Assert.Contains("label SceneSave/UISkillLevelInfo/lbl_Level0: Lv.1", shown);
		Assert.Contains("label SceneSave/UISkillLevelInfo/lbl_expText0: 69%", shown);
		Assert.Contains("label SceneSave/UISkillLevelInfo/lbl_Level1: Lv.2", shown);
		Assert.Contains("label SceneSave/UISkillLevelInfo/lbl_expText1: 0%", shown);
		Assert.Contains("label SceneSave/UISkillLevelInfo/lbl_expText3: 33%", shown);
	}

	// the jump button makes the player jump ("jump", the shadow hidden) and land ("foot4", the shadow back); a trampoline met on
	// the ground bounces its spring; no jump while gathering or fishing (a toast each)
	[Fact]
	public void JumpAndBounce() {
		GameHost host = Continue(101, () => { });
		Assert.Contains("hidden SceneSave/Player/g_Shadow", Do(host, "touch JumpBTN", "wait 0.1"));
		Assert.True(Playing(MyCharacter.m_myCharacter._playerAnim, "jump"));
		// The player is still in the air, more than 1 above the ground.
		Assert.True(MyCharacter.m_myCharacter.transform.position.y > 1f);
		Assert.Contains("shown SceneSave/Player/g_Shadow", Do(host, "wait 0.5"));
		// foot4 is the landing sound.
		Assert.Contains("foot4", Sound_Effect_Third.Instance.GetComponent<AudioSource>().Played);
		TweenScale spring = Find<TweenScale>("BangBang");
		Assert.False(spring.enabled);
		Do(host, "walk BangBang");
		Assert.True(spring.enabled);
		One<PlayerEquipManager>().SetWeaponEquip(201);  // the rod, cast into the pond
		Assert.Contains("toast (red): 낚시 중에는 할 수 없습니다", Do(host, "wait 0.5", "tap Water 2", "touch JumpBTN"));
		// The refused jump hides no shadow, so no jump took place.
		Assert.DoesNotContain("hidden SceneSave/Player/g_Shadow", Do(host, "wait 0.1"));
		Do(host, "click FishStartUIExitBTN", "walk Gate1", "wait 1", "walk Tree");  // the axe at the village's tree
		One<PlayerEquipManager>().SetWeaponEquip(101);
		Assert.Contains("toast (red): 채집 중에는 할 수 없습니다", Do(host, "tap Tree 2", "click CollectBTN", "touch JumpBTN"));
	}

	// the hp and damage shown count the player's stat points (10 hp and 1 damage each); a tap on a monster shows its hp bar;
	// falling off the map's edge puts the player back at Field01's place
	[Fact]
	public void StatsHpBarAndFallingOff() {
		GameHost host = Continue(101, () => {
			EncryptedPlayerPrefs.SetInt("PLAYER_STAT_01", 1);
			EncryptedPlayerPrefs.SetInt("PLAYER_STAT_03", 2);
		});
		// The base 110 hp plus 1 point at 10 gives 120.
		Assert.Contains("label SceneSave/Player/lbl_HpText: 120 / 120", host.Shown);
		// The 2 points in PLAYER_STAT_03 give 2 damage at 1 each.
		Assert.Equal("2", One<CommonInfo>().lbl_Damage.text);
		myEnemy monster = Find<myEnemy>("Enemy11");
		Assert.False(monster.g_HpBar.gameObject.activeSelf);
		Do(host, "tap Enemy11");
		Assert.True(monster.g_HpBar.gameObject.activeSelf);
		Do(host, "walk Cliff", "wait 1");
		// The player has fallen below the map before being put back.
		Assert.True(MyCharacter.m_myCharacter.transform.position.y < -5f);
		Do(host, "wait 1");
		Assert.Equal(new Vector3(42, 0, -6), MyCharacter.m_myCharacter.transform.position);
	}

	// the gates join the maps as Global.GetStartPosition does: a player of 57 walks from the village to the canyon's last field and back,
	// then to Dungeon03 and back, arriving each time where the game puts a player coming from the map left
	[Fact]
	public void WalkTheWorldThroughItsGates() {
		GameHost host = Continue(1, () => myPlayer.PLAYER_LEVEL = 57);
		int from = 1;
		// The route runs to the canyon's last field and back, then through Field01 to Field03,
		// Dungeon03 and back to the village.
		foreach (int to in new[] { 151, 152, 153, 152, 151, 1, 101, 102, 103, 201, 202, 203, 202, 201, 103, 102, 101, 1 }) {
			Do(host, "walk Gate" + to, "wait 0.1");
			Vector3 at = MyCharacter.m_myCharacter.transform.position, want = Global.GetStartPosition(from, to);
			Assert.Equal(to, Global.SAVE_MAP_INDEX);
			// Only x and z are compared, within 1 unit, because the arrival height may differ from
			// the start position's.
			Assert.True(Vector3.Distance(new Vector3(at.x, 0, at.z), new Vector3(want.x, 0, want.z)) < 1f);
			from = to;
		}
	}

	// Field02's silver chest, shown until it is opened, needs a silver key; opened, it pays, and the field shows its bronze one instead
	[Fact]
	public void OpenAFieldChest() {
		GameHost host = Continue(102, () => { });
		Assert.Contains("toast (red): 은열쇠가 없습니다", host.Do("tap TreasureBox_Silver01"));
		PlayerEtcItemManager.SetEtcItemIndex(142, 1);
		Assert.Contains("label SceneSave/UIRewardItemManager/lbl_TitleName: 아이템 획득!", Do(host, "tap TreasureBox_Silver01", "wait 1"));
		// Opening the chest used up the one silver key and marked the chest as opened.
		Assert.Equal(new[] { 0, 1 }, new[] { PlayerEtcItemManager.GetEtcItemIndex(142), TresureBox.GOODBOX_STATE_01 });
		// Going out to Field01 and back reloads Field02, which now shows the bronze chest instead.
		Do(host, "walk Gate101", "walk Gate102", "wait 0.1");
		Assert.Null(GameObject.Find("TreasureBox_Silver01"));
		Assert.NotNull(GameObject.Find("TreasureBox_Bronze01"));
	}
}
