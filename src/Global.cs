/*
 * Holds the game's saved state as static properties over EncryptedPlayerPrefs, each reading or
 * writing its key on every access, plus runtime statics shared with other managers. Awake resumes
 * persisted timers and, on a save whose NEW_PLAYER_01 reads 0, writes a new player's starting
 * values once. Start totals the charm of owned wear over several frames. Update drives three
 * timers: a secret shop that opens at random intervals for 180 seconds, a free jewel countdown
 * saved every 10 seconds, and a fatigue rune whose rate depends on its level. Two lookup tables
 * give the spawn position and rotation for a move between two maps.
 */
using UnityEngine;
using System.Collections;

public class Global : MonoBehaviour {
	/// <summary>
	/// Every get or set calls EncryptedPlayerPrefs with this key; TempPlayerName keeps an in-memory
	/// copy that NickNameBTN updates alongside it.
	/// </summary>
	public static string PLAYER_NAME {
		get { return EncryptedPlayerPrefs.GetString("PLAYER_NAME"); }
		set { EncryptedPlayerPrefs.SetString("PLAYER_NAME", value); }
	}
	
	/// <summary>
	/// In-memory map index, never persisted here; MakeSecretShop opens no shop while it is 0 or
	/// below.
	/// </summary>
	public static int m_iCurrentMapIndex;
	
	public static int BAD_PLAYER_CHK {
		get { return EncryptedPlayerPrefs.GetInt("BAD_PLAYER_CHK"); }
		set { EncryptedPlayerPrefs.SetInt("BAD_PLAYER_CHK", value); }
	}

	public static int NEW_PLAYER_01 {
		get { return EncryptedPlayerPrefs.GetInt("NEW_PLAYER_01"); }
		set { EncryptedPlayerPrefs.SetInt("NEW_PLAYER_01", value); }
	}
	
	/// <summary>
	/// Map to resume on; GameStart turns 1, 101-103, 151-153 and 201-203 into scene names, and a
	/// new save starts at 1.
	/// </summary>
	public static int SAVE_MAP_INDEX {
		get { return EncryptedPlayerPrefs.GetInt("SAVE_MAP_INDEX"); }
		set { EncryptedPlayerPrefs.SetInt("SAVE_MAP_INDEX", value); }
	}
	
	// 내 골드
	public static int MY_GOLD {
		get { return EncryptedPlayerPrefs.GetInt("MY_GOLD"); }
		set { EncryptedPlayerPrefs.SetInt("MY_GOLD", value); }
	}
	
	public static int TEMP_GOLD {
		get { return EncryptedPlayerPrefs.GetInt("TEMP_GOLD"); }
		set { EncryptedPlayerPrefs.SetInt("TEMP_GOLD", value); }
	}
	
	// 내 쥬얼
	public static int MY_JEWEL {
		get { return EncryptedPlayerPrefs.GetInt("MY_JEWEL"); }
		set { EncryptedPlayerPrefs.SetInt("MY_JEWEL", value); }
	}
	
	public static int TEMP_JEWEL {
		get { return EncryptedPlayerPrefs.GetInt("TEMP_JEWEL"); }
		set { EncryptedPlayerPrefs.SetInt("TEMP_JEWEL", value); }
	}
	
	// 내 메달
	public static int MY_MEDAL {
		get { return EncryptedPlayerPrefs.GetInt("MY_MEDAL"); }
		set { EncryptedPlayerPrefs.SetInt("MY_MEDAL", value); }
	}


	public static int BGM_CHK {
		get { return EncryptedPlayerPrefs.GetInt("BGM_CHK"); }
		set { EncryptedPlayerPrefs.SetInt("BGM_CHK", value); }
	}

	public static int SFX_CHK {
		get { return EncryptedPlayerPrefs.GetInt("SFX_CHK"); }
		set { EncryptedPlayerPrefs.SetInt("SFX_CHK", value); }
	}

	public static int JOYPAD_LOCK {
		get { return EncryptedPlayerPrefs.GetInt("JOYPAD_LOCK"); }
		set { EncryptedPlayerPrefs.SetInt("JOYPAD_LOCK", value); }
	}
	
	/// <summary>
	/// Seconds since the free jewel countdown was last written to prefs; reset at each 10-second
	/// save.
	/// </summary>
	private float fFreeJewelTimer;
	
	/// <summary>
	/// Seconds until the next secret shop attempt; Awake draws 1450 to 1849 and later draws are
	/// 1700 to 1949, because integer Random.Range excludes its maximum.
	/// </summary>
	public static float fSecretShopMakeTime;
	/// <summary>
	/// Stays at 180 between shops, so the countdown in updateSecretShop can run as soon as a shop
	/// index is set.
	/// </summary>
	public static float fSecretShopRemainTime;

	/// <summary>
	/// Index into str_SecretShopHintText: 1 to 9 while a shop is open, 0 when none is.
	/// </summary>
	public static int m_iSecretShopMakeIndex;

	public static string TempPlayerName;
	
	void Awake() {
		// Read on every launch before the new-player block; Update uses this level to pick the
		// rune interval.
		m_iTempFatigueRuneState = PlayerEtcItemManager.GetEtcItemIndex(145);
		
		// Resumes the free jewel countdown from its last persisted value.
		NpcManager.m_fTempFreeJewelTime = NpcManager.FREE_JEWEL_TIME;

		fSecretShopMakeTime = UnityEngine.Random.Range(1450, 1850);

		// Forced to 1 on every launch, not only for new players, with the runtime copy set to
		// match.
		myPlayer.FATIGUE_BONUS_LV = 1;
		myPlayer.m_iTempBonusFatigueLevel = myPlayer.FATIGUE_BONUS_LV;
		
		
		// Copied before the new-player block, so on a first launch it holds the name read before
		// PLAYER_NAME is cleared below.
		TempPlayerName = PLAYER_NAME;

		
		
		// Runs once per save, because NEW_PLAYER_01 is set to 1 first. The block writes starting
		// values: map 1, level 1, 15 fatigue, zero currencies and zero quest states.
		if(NEW_PLAYER_01 == 0) {
		NEW_PLAYER_01 = 1;
		SAVE_MAP_INDEX = 1;
		
		myPlayer.FATIGUE_BONUS_LV = 1;
		
		myPlayer.PLAYER_LEVEL = 1;
		myPlayer.TempPlayerLevel = 1;

		myPlayer.PLAYER_EXP = 0;	
			
		myPlayer.PLAYER_FATIGUE = 15f;
				
		myPlayer.FIRST_DIE_FLAG = 0;
	
		myInfoManager.PLAYER_STAT = 0;
					
		UI_QuestManager.ENEMY_QUEST_KILL_CNT = 0;	
		UI_QuestManager.M_ENEMY_QUEST_KILL_CNT = 0;	
		
		BAD_PLAYER_CHK = 0;
		
		TutorialManager.STARTTUTO_FLAG = 0;

		
		PLAYER_NAME = string.Empty;

		// 골드
		MY_GOLD = 0;
		
		// 쥬얼
		MY_JEWEL = 0;
		
		// 임시
		TEMP_GOLD = 0;
		TEMP_JEWEL = 0;
		
		// 메달
		MY_MEDAL = 0;
		
		// 집
		for(int i = 1; i <= 13; i++) {
			BuildManager.SetHouseLevel(i, 1);
		}
		
		
		// 비밀상점
		SecretShopManager.SECRET_SHOP_SLOT = 2;
		
		
		// 물고기먹이 선택
		FishFoodEquipManager.FISHFOOD_SELECT = 1;
				
		// 무기해금
		for(int i = 1; i < 255; i++) {
			// Weapon and wear flags 1 to 254 are cleared. Then only wear 1 is granted and
			// equipped, and the weapon equip index is set to 0.
			PlayerWeaponManager.SetWeaponIndex(i, 0);
		}
		
		for(int i = 1; i < 255; i++) {
			PlayerWearManager.SetWearIndex(i, 0);
		}
		
		PlayerWearManager.SetWearIndex(1, 1);
		
		PlayerWearManager.SetWearEquipIndex(1);
		PlayerWeaponManager.SetWeaponEquipIndex(0);
				
		
		// 스킬레벨
		UISkillLevelInfo.SKILL_LEVEL_01 = 1;
		UISkillLevelInfo.SKILL_LEVEL_02 = 1;
		UISkillLevelInfo.SKILL_LEVEL_03 = 1;
		UISkillLevelInfo.SKILL_LEVEL_04 = 1;
		
		
		
		// START 튜토리얼 나타내기
		TutorialManager.STARTTUTO_FLAG = 0;
		
		// 괭이제작가능(기본템)
		CraftManager.SetWeaponCraftState(1, 1);
				
		QuestTalkManager.QUEST_STATE_01 = 0;
		QuestTalkManager.QUEST_STATE_02 = 0;
		QuestTalkManager.QUEST_STATE_05 = 0;
		QuestTalkManager.QUEST_STATE_06 = 0;
		QuestTalkManager.QUEST_STATE_07 = 0;
		QuestTalkManager.QUEST_STATE_12 = 0;
		
		NomalQuestTalk.HIDDENQUEST_STATE_11 = 0;	
		
		NomalQuestTalk.HIDDENQUEST_STATE_33 = 0;	
		NomalQuestTalk.HIDDENQUEST_STATE_34 = 0;	
		NomalQuestTalk.HIDDENQUEST_STATE_35 = 0;	
		NomalQuestTalk.HIDDENQUEST_STATE_36 = 0;	
	
		// 감자넝쿨
		NomalQuestTalk.NOMALQUEST_STATE_14 = 0;		
		NomalQuestTalk.NOMALQUEST_STATE_16 = 0;
		
		// 숲의 신
		NomalQuestTalk.NOMALQUEST_STATE_15 = 0;
		
		NomalQuestTalk.NOMALQUEST_STATE_21 = 0;
		NomalQuestTalk.NOMALQUEST_STATE_20 = 0;
		NomalQuestTalk.NOMALQUEST_STATE_22 = 0;
		NomalQuestTalk.NOMALQUEST_STATE_19 = 0;
		
		NomalQuestTalk.NOMALQUEST_STATE_24 = 0;
		NomalQuestTalk.NOMALQUEST_STATE_23 = 0;

		NomalQuestTalk.NOMALQUEST_STATE_25 = 0;		
		NomalQuestTalk.NOMALQUEST_KILLCNT_25 = 0;		
		
		// 요리
		FoodManager.FOODMAKE_LEVEL = 1;
		
		// 물고기 먹이 횟수
		UIFishFoodManager.FISH_FOOD_COUNT_01 = 10;
		
		UIPresent.PRESENT_FLAG_01 = 0;
		
		WarpManager.WARP_STATE_201 = 0;
		
		CouponManager.NOT_BAD_USER= 0;
		}



		// Sits outside the new-player block, so treasure boxes get a chance to reset on every
		// launch.
		ResetTreasureBox();
	}
	
	/// <summary>
	/// Clears each box state to 0 independently, only when Utility.bProbability with that box's
	/// argument returns true. Called from Awake and each time a secret shop opens.
	/// </summary>
	void ResetTreasureBox() {
		if(Utility.bProbability(7)) {
			TresureBox.GOODBOX_STATE_01 = 0;
		}

		if(Utility.bProbability(4)) {
			TresureBox.GOODBOX_STATE_02 = 0;
		}

		if(Utility.bProbability(7)) {
			TresureBox.GOODBOX_STATE_11 = 0;
		}

		if(Utility.bProbability(6)) {
			TresureBox.GOODBOX_STATE_12 = 0;
		}

		if(Utility.bProbability(4)) {
			TresureBox.GOODBOX_STATE_13 = 0;
		}

		if(Utility.bProbability(7)) {
			TresureBox.GOODBOX_STATE_14 = 0;
		}
		
		if(Utility.bProbability(7)) {
			TresureBox.GOODBOX_STATE_15 = 0;
		}
		
		
		if(Utility.bProbability(7)) {
			TresureBox.GOODBOX_STATE_21 = 0;
		}

		if(Utility.bProbability(4)) {
			TresureBox.GOODBOX_STATE_22 = 0;
		}
	}
	
	void Start() {
		StartCoroutine(InitCharmValue());
	}
	
	/// <summary>
	/// Adds the charm of each owned wear index to its category: 101-140 costume, 141-170 head,
	/// 171-200 deco, 201-220 wing. It waits 0.1 seconds between groups, so the totals are complete
	/// only after about 0.3 seconds.
	/// </summary>
	IEnumerator InitCharmValue() {
		for(int i = 101; i <= 140; i++) {
			SetCharmCostume(i);
		}
		
		yield return new WaitForSeconds(0.1f);
		for(int i = 141; i <= 170; i++) {
			SetCharmHead(i);
		}

		yield return new WaitForSeconds(0.1f);
		for(int i = 171; i <= 200; i++) {
			SetCharmDeco(i);
		}

		yield return new WaitForSeconds(0.1f);
		for(int i = 201; i <= 220; i++) {
			SetCharmWing(i);
		}
	}
	
	/// <summary>
	/// Adds to the running total rather than replacing it, so calling it twice for one index counts
	/// that value twice. GetWearIndex above 0 means the item is owned.
	/// </summary>
	public static void SetCharmCostume(int Index) {
		if( PlayerWearManager.GetWearIndex(Index) > 0 )
		{
			PlayerWearManager.m_iCostumeCharm += UI_Inventory.GetWearValue01[Index];
		}
	}

	public static void SetCharmHead(int Index) {
		if( PlayerWearManager.GetWearIndex(Index) > 0 )
		{
			PlayerWearManager.m_iHeadCharm += UI_Inventory.GetWearValue01[Index];
		}
	}

	public static void SetCharmDeco(int Index) {
		if( PlayerWearManager.GetWearIndex(Index) > 0 )
		{
			PlayerWearManager.m_iDecoCharm += UI_Inventory.GetWearValue01[Index];
		}
	}

	public static void SetCharmWing(int Index) {
		if( PlayerWearManager.GetWearIndex(Index) > 0 )
		{
			PlayerWearManager.m_iWingCharm += UI_Inventory.GetWearValue01[Index];
		}
	}

	// Secret Shop
	void updateSecretShop() {
		// When the countdown runs out, the next interval is drawn before MakeSecretShop runs, so
		// the timer restarts even if no shop opens.
		fSecretShopMakeTime -= Time.deltaTime;

		if(fSecretShopMakeTime <= 0) {
			fSecretShopMakeTime = UnityEngine.Random.Range(1700, 1950);

			// 비밀상점 만들기
			MakeSecretShop();
		}
		
		// At expiry the index returns to 0 and the remain time goes back to 180, ready for the
		// next shop.
		if(m_iSecretShopMakeIndex > 0 && fSecretShopRemainTime > 0) {
			fSecretShopRemainTime -= Time.deltaTime;

			if(fSecretShopRemainTime <= 0) {
				m_iSecretShopMakeIndex = 0;
				fSecretShopRemainTime = 180;
			
				EventNotice.Instance.ShowEventNotice(121, "비밀상점이 사라졌습니다", "red");
			}
		}	
	}
		
	/// <summary>
	/// Hint per shop index; index 0 is empty because 0 means no shop, and each of three areas
	/// covers three consecutive indices.
	/// </summary>
	public static string[] str_SecretShopHintText = new string[10] {string.Empty,
		"버들숲", "버들숲", "버들숲",
		"캐니언", "캐니언", "캐니언",
		"미궁", "미궁", "미궁"
	};
	
	// 비밀상점 만들기
	void MakeSecretShop() {
		if(m_iCurrentMapIndex <= 0) {
			return;
		}
		
		SecretShopManager.array_RandValue.Clear();
		
		int iRandom = 0;
		
		// Player level limits the shop index because integer Random.Range excludes its maximum:
		// below level 27 gives 1-3, below 57 gives 1-6, and above that 1-9. For example, level 40
		// draws from 1 to 6.
		if(myPlayer.TempPlayerLevel < 27) {
			iRandom = 4;
		} else if(myPlayer.TempPlayerLevel < 57) {
			iRandom = 7;
		} else {
			iRandom = 10;
		}
		
		fSecretShopRemainTime = 180;
		
		ResetTreasureBox();

		m_iSecretShopMakeIndex = UnityEngine.Random.Range(1, iRandom);
		EventNotice.Instance.ShowEventNotice(121, "비밀상점이 3분 동안 열렸습니다!\n<위치 힌트 : " + str_SecretShopHintText[m_iSecretShopMakeIndex] + ">", "gold");
	}

	void Update() {
		updateSecretShop();
		
		// Reaching 0 writes 0 to both the runtime and persisted values, so the countdown stays
		// stopped.
		if(NpcManager.m_fTempFreeJewelTime > 0) {
			NpcManager.m_fTempFreeJewelTime -= Time.deltaTime;
	
			if(NpcManager.m_fTempFreeJewelTime <= 0) {
				NpcManager.m_fTempFreeJewelTime = 0;
				NpcManager.FREE_JEWEL_TIME = 0;
			} else {
				// 10초마다 저장
				fFreeJewelTimer += Time.deltaTime; 
				
				// After a restart, the countdown resumes from the last save, up to 10 seconds
				// earlier than where it stopped.
				if(fFreeJewelTimer >= 10)
				{
					fFreeJewelTimer = 0;
					NpcManager.FREE_JEWEL_TIME = NpcManager.m_fTempFreeJewelTime;
				}
			}
		}


		// 피로도 보호 구슬
		if(m_iTempFatigueRuneState >= 1) {
			m_fFatigueRuneTime += Time.deltaTime;
			
			// Rune level N uses entry N-1: level 1 adds one fatigue point every 900 seconds, and
			// level 11 every 300.
			if(m_fFatigueRuneTime >= m_fGetFatigueRuneTime[m_iTempFatigueRuneState - 1])
			{
				m_fFatigueRuneTime = 0;
				MyCharacter.m_myCharacter._myPlayer.SetFatigue(1);
			}
		}
	}
	
	/// <summary>
	/// Interval per rune level, falling 60 seconds per level from 900 to 300.
	/// </summary>
	public static float[] m_fGetFatigueRuneTime = new float[11] {
		900, 840, 780, 720, 660, 600, 540, 480, 420, 360, 300,
	};
	
	/// <summary>
	/// Level 0 turns the fatigue rune off in Update.
	/// </summary>
	public static int m_iTempFatigueRuneState = 0;

	public static float m_fFatigueRuneTime = 0;
	
	

	
	/// <summary>
	/// Color prefix per item grade in NGUI [RRGGBB] label markup; index 0 is empty, so grades 1 to
	/// 5 index directly.
	/// </summary>
	public static string[] ItemGradeColor = new string[6] {
		string.Empty,"[FFFFFF]",
		"[31DF48]","[00A0FF]","[B845FF]","[E62527]"
	};
	
	// 맵 이동 시 시작 위치
	public static Vector3 GetStartPosition(int beforeMapIndex, int afterMapIndex) {
		// Looks up by destination map, then by the map left. Any pair not listed, such as entering
		// 153 from anything but 152, returns Vector3.zero. For example, leaving 101 for 1 gives
		// (6, 0, 88).
		switch(afterMapIndex) {
			case 1:
				if(beforeMapIndex == 101) {
					return new Vector3(6, 0, 88);
				} else if(beforeMapIndex == 151) {
					return new Vector3(102, 0, 19);
				}
				break;
			case 101:
				if(beforeMapIndex == 1) {
					return new Vector3(60, 0, -5);
				} else if(beforeMapIndex == 102) {
					return new Vector3(0.5f, 0, 77);
				}
				break;
			case 102:
				if(beforeMapIndex == 101) {
					return new Vector3(0, 0, -62);
				} else if(beforeMapIndex == 103) {
					return new Vector3(-61, 0, 24);
				}
				break;
			case 103:
				if(beforeMapIndex == 102) {
					return new Vector3(72, 0, 6);
				} else if(beforeMapIndex == 201) {
					return new Vector3(-54, 12, -60);
				}
				break;
				
			case 151:
				if(beforeMapIndex == 1) {
					return new Vector3(12, 0, -87);
				} else if(beforeMapIndex == 152) {
					return new Vector3(-18.79f, 18, 68);
				}
				break;
			case 152:
				if(beforeMapIndex == 151) {
					return new Vector3(11, 24, -64);
				} else if(beforeMapIndex == 153) {
					return new Vector3(3, 24, 70);
				}
				break;
			case 153:
				if(beforeMapIndex == 152) {
					return new Vector3(7, 24, -65);
				}
				break;
				
			case 201:
				if(beforeMapIndex == 103) {
					return new Vector3(0, 0, -96);
				} else if(beforeMapIndex == 202) {
					return new Vector3(114, 0, 54);
				}
				break;
			case 202:
				if(beforeMapIndex == 201) {
					return new Vector3(0, 0, -234);
				} else if(beforeMapIndex == 203) {
					return new Vector3(-78, 0, 54);
				}
				break;
			case 203:
				if(beforeMapIndex == 202) {
					return new Vector3(0, 0, -246);
				}
				break;
		}
		
		return Vector3.zero;
	}
	
	// 맵 이동 시 시작 방향
	public static Vector3 GetStartRotation(int beforeMapIndex, int afterMapIndex) {
		// Uses the same pairs as GetStartPosition and the same Vector3.zero fallback; leaving 101
		// for 1 returns (0, 180, 0).
		switch(afterMapIndex) {
			case 1:
				if(beforeMapIndex == 101) {
					return new Vector3(0, 180, 0);
				} else if(beforeMapIndex == 151) {
					return new Vector3(0, -90, 0);
				}
				break;
			case 101:
				if(beforeMapIndex == 1) {
					return new Vector3(0, 270, 0);
				} else if(beforeMapIndex == 102) {
					return new Vector3(0, 180, 0);
				}
				break;
			case 102:
				if(beforeMapIndex == 101) {
					return new Vector3(0, 0, 0);
				} else if(beforeMapIndex == 103) {
					return new Vector3(0, 90, 0);
				}
				break;
			case 103:
				if(beforeMapIndex == 102) {
					return new Vector3(0, 270, 0);
				} else if(beforeMapIndex == 201) {
					return new Vector3(0, -90, 0);
				}
				break;
				
			case 151:
				if(beforeMapIndex == 1) {
					return new Vector3(0, 0, 0);
				} else if(beforeMapIndex == 152) {
					return new Vector3(0, 180, 0);
				}
				break;
			case 152:
				if(beforeMapIndex == 151) {
					return new Vector3(0, 0, 0);
				} else if(beforeMapIndex == 153) {
					return new Vector3(0, 180, 0);
				}
				break;
			case 153:
				if(beforeMapIndex == 152) {
					return new Vector3(0, 0, 0);
				}
				break;
				
			case 201:
				if(beforeMapIndex == 103) {
					return new Vector3(0, 0, 0);
				} else if(beforeMapIndex == 202) {
					return new Vector3(0, -90, 0);
				}
				break;
			case 202:
				if(beforeMapIndex == 201) {
					return new Vector3(0, 0, 0);
				} else if(beforeMapIndex == 203) {
					return new Vector3(0, 90, 0);
				}
				break;
			case 203:
				if(beforeMapIndex == 202) {
					return new Vector3(0, 0, 0);
				}
				break;
		}
		
		return Vector3.zero;
	}
}
