/*
 * Lets the player open a treasure chest by clicking it, then grants one reward and shows it in the
 * shared reward window. Each frame the box raycasts a mouse click and checks the hit object's tag
 * and its distance to the player character. If the hit object is this box, it consumes the
 * matching key item and starts opening. Opening enables a rotation tween, disables the collider
 * and saves a flag chosen by Box_FlowIndex. One second later a reward routine chosen by BoxIndex
 * walks an else-if chain of random rolls and one-time recipe checks, fills the window through
 * InitReward, and DelayBoxOpen shows it.
 */
using UnityEngine;

public class TresureBox : MonoBehaviour
{
	/// <summary>
	/// Chooses both the key and the reward table: 1, 2 and 3 map to the three box managers below.
	/// Any other value opens with no key check, runs no reward manager, and still shows the reward
	/// window.
	/// </summary>
	public int BoxIndex = 0;
	/// <summary>
	/// Chooses which saved GOODBOX_STATE flag BoxOpen sets to 1. Only 1, 2, 11 to 15, 21 and 22
	/// have a flag, so any other value saves nothing.
	/// </summary>
	public int Box_FlowIndex = 0;//  하나의 맵에서 이 스크립트의 인덱스 값

	/// <summary>
	/// Assigned in the inspector. BoxOpen enables it to play the opening rotation, so it must be
	/// set before any box can be opened.
	/// </summary>
	public TweenRotation _tweenRotation;

	/// <summary>
	/// Opened-box flags are stored through EncryptedPlayerPrefs under a key equal to the property
	/// name. They are static, so every box instance shares them, and BoxOpen only ever writes 1. A
	/// new Box_FlowIndex value needs both a new property here and a matching assignment in BoxOpen.
	/// </summary>
	public static int GOODBOX_STATE_01
	{
		get { return EncryptedPlayerPrefs.GetInt("GOODBOX_STATE_01"); }
		set { EncryptedPlayerPrefs.SetInt("GOODBOX_STATE_01", value); }
	}
	public static int GOODBOX_STATE_02
	{
		get { return EncryptedPlayerPrefs.GetInt("GOODBOX_STATE_02"); }
		set { EncryptedPlayerPrefs.SetInt("GOODBOX_STATE_02", value); }
	}
	public static int GOODBOX_STATE_11
	{
		get { return EncryptedPlayerPrefs.GetInt("GOODBOX_STATE_11"); }
		set { EncryptedPlayerPrefs.SetInt("GOODBOX_STATE_11", value); }
	}
	public static int GOODBOX_STATE_12
	{
		get { return EncryptedPlayerPrefs.GetInt("GOODBOX_STATE_12"); }
		set { EncryptedPlayerPrefs.SetInt("GOODBOX_STATE_12", value); }
	}
	public static int GOODBOX_STATE_13
	{
		get { return EncryptedPlayerPrefs.GetInt("GOODBOX_STATE_13"); }
		set { EncryptedPlayerPrefs.SetInt("GOODBOX_STATE_13", value); }
	}
	public static int GOODBOX_STATE_14
	{
		get { return EncryptedPlayerPrefs.GetInt("GOODBOX_STATE_14"); }
		set { EncryptedPlayerPrefs.SetInt("GOODBOX_STATE_14", value); }
	}
	public static int GOODBOX_STATE_15
	{
		get { return EncryptedPlayerPrefs.GetInt("GOODBOX_STATE_15"); }
		set { EncryptedPlayerPrefs.SetInt("GOODBOX_STATE_15", value); }
	}
	public static int GOODBOX_STATE_21
	{
		get { return EncryptedPlayerPrefs.GetInt("GOODBOX_STATE_21"); }
		set { EncryptedPlayerPrefs.SetInt("GOODBOX_STATE_21", value); }
	}
	public static int GOODBOX_STATE_22
	{
		get { return EncryptedPlayerPrefs.GetInt("GOODBOX_STATE_22"); }
		set { EncryptedPlayerPrefs.SetInt("GOODBOX_STATE_22", value); }
	}

	/// <summary>
	/// GetMouseButtonDown is true only on the frame the button goes down, so polling every frame
	/// handles each click once per box instance.
	/// </summary>
	void Update()
	{
		SetClick ();
	}

	void SetClick()
	{
		if( Input.GetMouseButtonDown(0))
		{ 
			// The ray starts at the camera tagged MainCamera and passes through the cursor's
			// screen position.
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			RaycastHit hit;

			// Stays 0 unless an ITEM-tagged collider is hit; it is only read inside that branch.
			float distance = 0f;
			
			// Considers only colliders within 100 units on layer 13 (mask 1 << 13 = 8192), so
			// clicks on anything else do nothing.
			if( Physics.Raycast(ray, out hit, 100f, 1 << 13) ) 
			{ 
				// Any ITEM-tagged object on that layer passes, not only this box. Every active box
				// runs this same test, so the turning and the distance toast happen once per box
				// instance. The itemObj == gameObject check below limits opening to the box that
				// was actually hit.
				if( hit.collider.CompareTag("ITEM") )
				{ 
					GameObject itemObj = hit.collider.gameObject;

					// Measures from the item's world position to the character's localPosition.
					// For example, an item 7 units away passes the 9-unit limit, while one 10
					// units away shows the toast instead.
					distance = Vector3.Distance (itemObj.transform.position, MyCharacter.m_myCharacter.transform.localPosition);

					if ( distance <= 9f ) // 일정 거리 보다 작으면 실행 되도록
					{ 
						// LookAt can pitch the model up or down toward the item, so the next
						// statement keeps only the yaw and zeroes pitch and roll.
						MyCharacter.m_myCharacter._playerAnim.transform.LookAt(itemObj.transform);
						MyCharacter.m_myCharacter._playerAnim.transform.localEulerAngles = new Vector3(0f,MyCharacter.m_myCharacter._playerAnim.transform.localEulerAngles.y, 0f );

						// The character turns toward any nearby ITEM object, but only the box that
						// was hit goes on to open.
						if(itemObj == gameObject)
						{
							BoxOpen();
						}
					}
					else
					{
						// Shown whenever the hit object is out of range, whether or not it is this
						// box.
						GlobalToast.Instance.ShowGlobalToast(121, "너무 멀리있습니다", "red");
					}
				}
			}
		}
	}

	/// <summary>
	/// The key check comes first and returns before any state changes. A missing key therefore
	/// leaves the tween, the collider and the saved flag untouched. Each key is a count in
	/// PlayerEtcItemManager that drops by one per open.
	/// </summary>
	void BoxOpen()
	{
		if (BoxIndex == 1)
		{
			// Etc item 141 is the key the toast calls a bronze key. For example, a count of 2
			// becomes 1; a count of 0 shows the toast and stops.
			if (PlayerEtcItemManager.GetEtcItemIndex(141) > 0) 
			{
				PlayerEtcItemManager.SetEtcItemIndex(141, 
				                                     PlayerEtcItemManager.GetEtcItemIndex(141) - 1 );
			}
			else
			{
				GlobalToast.Instance.ShowGlobalToast(121, "동열쇠가 없습니다", "red");
				return;
			}
		}
		else if (BoxIndex == 2)
		{
			// Same pattern for box 2, using etc item 142, which the toast calls a silver key.
			if (PlayerEtcItemManager.GetEtcItemIndex(142) > 0)
			{
				PlayerEtcItemManager.SetEtcItemIndex(142, 
				                                     PlayerEtcItemManager.GetEtcItemIndex(142) - 1 );
			}
			else
			{
				GlobalToast.Instance.ShowGlobalToast(121, "은열쇠가 없습니다", "red");
				return;
			}
		}
		else if (BoxIndex == 3)
		{
			// Same pattern for box 3, using etc item 143, which the toast calls a gold key.
			if (PlayerEtcItemManager.GetEtcItemIndex(143) > 0)
			{
				PlayerEtcItemManager.SetEtcItemIndex(143, 
				                                     PlayerEtcItemManager.GetEtcItemIndex(143) - 1 );
			}
			else
			{
				GlobalToast.Instance.ShowGlobalToast(121, "금열쇠가 없습니다", "red");
				return;
			}
		}

		// From here the open is committed. With the collider off, later raycasts cannot hit this
		// box, so it cannot be opened twice or consume a second key.
		_tweenRotation.enabled = true;
		gameObject.GetComponent<BoxCollider> ().enabled = false;
		
		// 해당하는 맵의 인덱스를 산출 후 저장
		if (Box_FlowIndex == 1) { GOODBOX_STATE_01 = 1; }
		if (Box_FlowIndex == 2) { GOODBOX_STATE_02 = 1; }
		// The checks are independent ifs, but Box_FlowIndex can match at most one of them.
		if (Box_FlowIndex == 11) { GOODBOX_STATE_11 = 1; }
		if (Box_FlowIndex == 12) { GOODBOX_STATE_12 = 1; }
		if (Box_FlowIndex == 13) { GOODBOX_STATE_13 = 1; }
		if (Box_FlowIndex == 14) { GOODBOX_STATE_14 = 1; }
		if (Box_FlowIndex == 15) { GOODBOX_STATE_15 = 1; }
		if (Box_FlowIndex == 21) { GOODBOX_STATE_21 = 1; }
		if (Box_FlowIndex == 22) { GOODBOX_STATE_22 = 1; }

		// Invoke looks up the method by its string name, so renaming DelayBoxOpen without updating
		// this string stops the reward from appearing. The reward comes one second after the tween
		// is enabled.
		Invoke ("DelayBoxOpen", 1f);
	}

	/// <summary>
	/// The window is filled first and then activated. For a BoxIndex outside 1 to 3, it opens with
	/// whatever text it last held.
	/// </summary>
	void DelayBoxOpen()
	{
		if( BoxIndex == 1 )
			BronzeBoxManager ();
		else if( BoxIndex == 2 )
			SilverBoxManager ();
		else if( BoxIndex == 3 )
			GoldBoxManager ();

		UIManager.m_UIManager._uIRewardItemManager.gameObject.SetActive(true);
	}

	/// <summary>
	/// Branches are tried top to bottom, and the first one that passes gives the only reward. Each
	/// recipe branch tests a craft state &lt;= 0 and then sets it to 1, so each recipe is given
	/// once and later opens fall through. While weapon recipe 21 is unlearned, every bronze box
	/// yields it before any random roll. The final else pays gold, so each call produces exactly
	/// one reward.
	/// </summary>
	void BronzeBoxManager()
	{ 	
		if (CraftManager.GetWeaponCraftState (21) <= 0) // 세이버 제작 방법 습득
		{
			InitReward ("아이템 획득", "세이버 제작서", "제작서는 자동으로 제작에 적용됩니다", 1, 2, "recipe_soard", new Vector2 (0, 0)); 
			
			CraftManager.SetWeaponCraftState(21, 1);

			// Turns on the menu, craft and weapon-craft indicator objects. Wear recipes turn on
			// g_CraftWearNewImage instead of the weapon one.
			MyCharacter.m_myCharacter.g_MenuNewImage.SetActive(true); 
			MyCharacter.m_myCharacter.g_CraftNewImage.SetActive(true);
			MyCharacter.m_myCharacter.g_CraftWeaponNewImage.SetActive(true);
		}
		else if (Utility.bProbability (40)) 
		{
			// Random.Range with int arguments excludes the maximum, so this gives 50 to 499 gold.
			int setGold = Random.Range(50, 500);
			
			// Type 0, grade 1 shows the gold sprite at 52 by 50. The amount itself is applied
			// through SetGold.
			InitReward("아이템 획득", setGold+" 골드", "", 0, 1, "gold", new Vector2(52, 50)); 

			UIManager.m_UIManager._uIRewardItemManager._commonInfo.SetGold(setGold);
		}
		else if (CraftManager.GetWearCraftState (21) <= 0) // 낡은 가죽옷 제작 방법 습득
		{ 
			InitReward ("아이템 획득", "낡은가죽옷 제작서", "제작서는 자동으로 제작에 적용됩니다", 1, 2, "recipe_cloth", new Vector2 (0, 0));
			
			CraftManager.SetWearCraftState (21, 1);
			
			MyCharacter.m_myCharacter.g_MenuNewImage.SetActive (true);
			MyCharacter.m_myCharacter.g_CraftNewImage.SetActive (true);
			MyCharacter.m_myCharacter.g_CraftWearNewImage.SetActive (true);
		}
		else if (Utility.bProbability (20))
		{
			// Gives 0 to 11, one value per case. Each case adds one to an etc-item count and
			// stores that index in the window's EtcItemIndex. The indices used are 151–153,
			// 155–157, 161–163 and 165–167.
			int rand = Random.Range (0, 12);
			switch (rand)
			{
			case 0:
				InitReward("아이템 획득", "빨간사탕", "", 0, 1, "thumb_candy_01", new Vector2(48, 84));
				PlayerEtcItemManager.SetEtcItemIndex(151, 
				                                     PlayerEtcItemManager.GetEtcItemIndex(151) + 1 );
				UIManager.m_UIManager._uIRewardItemManager.EtcItemIndex = 151;
				break;
			case 1:
				InitReward("아이템 획득", "파란사탕", "", 0, 1, "thumb_candy_02", new Vector2(48, 84));
				PlayerEtcItemManager.SetEtcItemIndex(152, 
				                                     PlayerEtcItemManager.GetEtcItemIndex(152) + 1 );
				UIManager.m_UIManager._uIRewardItemManager.EtcItemIndex = 152;
				break;
			case 2:
				InitReward("아이템 획득", "노란사탕", "", 0, 1, "thumb_candy_03", new Vector2(48, 84));
				PlayerEtcItemManager.SetEtcItemIndex(153, 
				                                     PlayerEtcItemManager.GetEtcItemIndex(153) + 1 );
				UIManager.m_UIManager._uIRewardItemManager.EtcItemIndex = 153;
				break;
			case 3:
				InitReward("아이템 획득", "빨간구슬", "", 0, 1, "thumb_marble_01", new Vector2(64, 66));
				PlayerEtcItemManager.SetEtcItemIndex(155, 
				                                     PlayerEtcItemManager.GetEtcItemIndex(155) + 1 );
				UIManager.m_UIManager._uIRewardItemManager.EtcItemIndex = 155;
				break;
			case 4:
				InitReward("아이템 획득", "파란구슬", "", 0, 1, "thumb_marble_02", new Vector2(64, 66));
				PlayerEtcItemManager.SetEtcItemIndex(156, 
				                                     PlayerEtcItemManager.GetEtcItemIndex(156) + 1 );
				UIManager.m_UIManager._uIRewardItemManager.EtcItemIndex = 156;
				break;
			case 5:
				InitReward("아이템 획득", "노란구슬", "", 0, 1, "thumb_marble_03", new Vector2(64, 66));
				PlayerEtcItemManager.SetEtcItemIndex(157, 
				                                     PlayerEtcItemManager.GetEtcItemIndex(157) + 1 );
				UIManager.m_UIManager._uIRewardItemManager.EtcItemIndex = 157;
				break;
			case 6:
				InitReward("아이템 획득", "빨간새싹", "", 0, 1, "thumb_seed_01", new Vector2(80, 56));
				PlayerEtcItemManager.SetEtcItemIndex(161, 
				                                     PlayerEtcItemManager.GetEtcItemIndex(161) + 1 );
				UIManager.m_UIManager._uIRewardItemManager.EtcItemIndex = 161;
				break;
			case 7:
				InitReward("아이템 획득", "파란새싹", "", 0, 1, "thumb_seed_02", new Vector2(80, 56));
				PlayerEtcItemManager.SetEtcItemIndex(162, 
				                                     PlayerEtcItemManager.GetEtcItemIndex(162) + 1 );
				UIManager.m_UIManager._uIRewardItemManager.EtcItemIndex = 162;
				break;
			case 8:
				InitReward("아이템 획득", "초록새싹", "", 0, 1, "thumb_seed_03", new Vector2(80, 56));
				PlayerEtcItemManager.SetEtcItemIndex(163, 
				                                     PlayerEtcItemManager.GetEtcItemIndex(163) + 1 );
				UIManager.m_UIManager._uIRewardItemManager.EtcItemIndex = 163;
				break;
			case 9:
				InitReward("아이템 획득", "빨간조각", "", 0, 1, "thumb_piece_01", new Vector2(64, 70));
				PlayerEtcItemManager.SetEtcItemIndex(165, 
				                                     PlayerEtcItemManager.GetEtcItemIndex(165) + 1 );
				UIManager.m_UIManager._uIRewardItemManager.EtcItemIndex = 165;
				break;
			case 10:
				InitReward("아이템 획득", "파란조각", "", 0, 1, "thumb_piece_02", new Vector2(64, 70));
				PlayerEtcItemManager.SetEtcItemIndex(166, 
				                                     PlayerEtcItemManager.GetEtcItemIndex(166) + 1 );
				UIManager.m_UIManager._uIRewardItemManager.EtcItemIndex = 166;
				break;
			case 11:
				InitReward("아이템 획득", "노란조각", "", 0, 1, "thumb_piece_03", new Vector2(64, 70));
				PlayerEtcItemManager.SetEtcItemIndex(167, 
				                                     PlayerEtcItemManager.GetEtcItemIndex(167) + 1 );
				UIManager.m_UIManager._uIRewardItemManager.EtcItemIndex = 167;
				break;
			}
		}
		else if (Utility.bProbability (10)) 
		{
			InitReward ("아이템 획득", "강화 연마제(소)", "", 0, 1, "thumb_tripod01", new Vector2(72, 65));
			
			// Adds one to etc item 135 and changes nothing else in the inventory.
			PlayerEtcItemManager.SetEtcItemIndex (135, 
			                                      PlayerEtcItemManager.GetEtcItemIndex (135) + 1);


		}
		else if (Utility.bProbability (15)) 
		{
			// Gives 1 to 5 crystals, which are passed to SetJewel.
			int rand = Random.Range(1, 6);
			
			InitReward("아이템 획득", rand+" 수정", "", 0, 1, "crystal", new Vector2(58, 45));

			UIManager.m_UIManager._uIRewardItemManager._commonInfo.SetJewel(rand);
		}
		else if (Utility.bProbability (15)) 
		{
			InitReward("아이템 획득", "피로회복제(소)", "", 0, 1, "thumb_potion04", new Vector2(30, 71));
			
			// Consumables are counted in PlayerUseItemManager, separately from etc items. This
			// adds one to use item 31.
			PlayerUseItemManager.SetUseItemIndex(31, PlayerUseItemManager.GetUseItemIndex(31) + 1 );
		}
		else if (CraftManager.GetWeaponCraftState (22) <= 0) // 글라디우스 제작 방법 습득
		{ 
			// Type 1 selects the recipe panel, which ignores the image size, so (0, 0) is passed.
			InitReward("아이템 획득", "글라디우스 제작서", "", 1, 2, "recipe_soard", new Vector2(0, 0)); 
			
			CraftManager.SetWeaponCraftState(22, 1);
			
			MyCharacter.m_myCharacter.g_MenuNewImage.SetActive(true); 
			MyCharacter.m_myCharacter.g_CraftNewImage.SetActive(true);
			MyCharacter.m_myCharacter.g_CraftWeaponNewImage.SetActive(true);
		}
		else if (CraftManager.GetWearCraftState(143) <= 0)// 고급페도라 제작 방법 습득
		{ 
			InitReward("아이템 획득", "고급페도라 제작서", "", 1, 1, "recipe_hat", new Vector2(0, 0)); 
			
			CraftManager.SetWearCraftState(143, 1);	
			
			MyCharacter.m_myCharacter.g_MenuNewImage.SetActive(true); 
			MyCharacter.m_myCharacter.g_CraftNewImage.SetActive(true);
			MyCharacter.m_myCharacter.g_CraftWearNewImage.SetActive(true);
		}
		else
		{
			// The fallback uses the same 50 to 499 range as the earlier gold roll.
			int setGold = Random.Range(50, 500);
			
			InitReward("아이템 획득", setGold+" 골드", "", 0, 1, "gold", new Vector2(52, 50)); 

			UIManager.m_UIManager._uIRewardItemManager._commonInfo.SetGold(setGold);
		}
	}
	
	/// <summary>
	/// Uses the same first-match chain as the bronze box, but all five random rolls come before any
	/// recipe check. Recipes are handed out only when every roll fails, one per such open, in fixed
	/// order: wear 171, wear 144, weapon 23, wear 23, wear 145, weapon 41, wear 42. Once all seven
	/// are learned, the final gold branch replaces them.
	/// </summary>
	void SilverBoxManager()
	{ 	
		if (Utility.bProbability (30))
		{
			// Gives 700 to 1999 gold, since the maximum is excluded.
			int setGold = Random.Range(700, 2000);
			
			InitReward("아이템 획득", setGold+" 골드", "", 0, 1, "gold", new Vector2(52, 50)); 

			UIManager.m_UIManager._uIRewardItemManager._commonInfo.SetGold(setGold);
		}
		else if (Utility.bProbability (15))
		{
			// Gives 0 to 5, covering the six cases, which map to etc items 171–173 and 175–177.
			int rand = Random.Range (0, 6);
			switch (rand)
			{
			case 0:
				InitReward("아이템 획득", "보라큐브", "", 0, 1, "thumb_cube_01", new Vector2(67, 67));
				PlayerEtcItemManager.SetEtcItemIndex(171, 
				                                     PlayerEtcItemManager.GetEtcItemIndex(171) + 1 );
				UIManager.m_UIManager._uIRewardItemManager.EtcItemIndex = 171;
				break;
			case 1:
				InitReward("아이템 획득", "초록큐브", "", 0, 1, "thumb_cube_02", new Vector2(67, 67));
				PlayerEtcItemManager.SetEtcItemIndex(172, 
				                                     PlayerEtcItemManager.GetEtcItemIndex(172) + 1 );
				UIManager.m_UIManager._uIRewardItemManager.EtcItemIndex = 172;
				break;
			case 2:
				InitReward("아이템 획득", "노란큐브", "", 0, 1, "thumb_cube_03", new Vector2(67, 67));
				PlayerEtcItemManager.SetEtcItemIndex(173, 
				                                     PlayerEtcItemManager.GetEtcItemIndex(173) + 1 );
				UIManager.m_UIManager._uIRewardItemManager.EtcItemIndex = 173;
				break;
			case 3:
				InitReward("아이템 획득", "암모나이트화석", "", 0, 1, "thumb_fossil_01", new Vector2(60, 67));
				PlayerEtcItemManager.SetEtcItemIndex(175, 
				                                     PlayerEtcItemManager.GetEtcItemIndex(175) + 1 );
				UIManager.m_UIManager._uIRewardItemManager.EtcItemIndex = 175;
				break;
			case 4:
				InitReward("아이템 획득", "삼엽충화석", "", 0, 1, "thumb_fossil_02", new Vector2(60, 67));
				PlayerEtcItemManager.SetEtcItemIndex(176, 
				                                     PlayerEtcItemManager.GetEtcItemIndex(176) + 1 );
				UIManager.m_UIManager._uIRewardItemManager.EtcItemIndex = 176;
				break;
			case 5:
				InitReward("아이템 획득", "나뭇잎화석", "", 0, 1, "thumb_fossil_03", new Vector2(60, 67));
				PlayerEtcItemManager.SetEtcItemIndex(177, 
				                                     PlayerEtcItemManager.GetEtcItemIndex(177) + 1 );
				UIManager.m_UIManager._uIRewardItemManager.EtcItemIndex = 177;
				break;
			}
		}
		else if (Utility.bProbability (10)) 
		{
			InitReward ("아이템 획득", "강화 연마제(중)", "", 0, 1, "thumb_tripod02", new Vector2(72, 65));

			PlayerEtcItemManager.SetEtcItemIndex (136, 
			                                      PlayerEtcItemManager.GetEtcItemIndex (136) + 1);
		}
		else if (Utility.bProbability (15)) 
		{
			// Gives 4 to 11 crystals.
			int rand = Random.Range(4, 12);
			
			InitReward("아이템 획득", rand+" 수정", "", 0, 1, "crystal", new Vector2(58, 45));
			
			UIManager.m_UIManager._uIRewardItemManager._commonInfo.SetJewel(rand);
		}
		else if (Utility.bProbability (15)) 
		{
			InitReward("아이템 획득", "피로회복제(중)", "", 0, 1, "thumb_potion05", new Vector2(48, 74));
			
			// Adds one to use item 32.
			PlayerUseItemManager.SetUseItemIndex(32, PlayerUseItemManager.GetUseItemIndex(32) + 1 );
		}
		else if (CraftManager.GetWearCraftState(171) <= 0) // 뿔테안경 제작 방법 습득
		{ 
			InitReward("아이템 획득", "뿔테안경 제작서", "", 1, 1, "recipe_acc", new Vector2(0, 0)); 
			
			CraftManager.SetWearCraftState(171, 1);	
			
			MyCharacter.m_myCharacter.g_MenuNewImage.SetActive(true); 
			MyCharacter.m_myCharacter.g_CraftNewImage.SetActive(true);
			MyCharacter.m_myCharacter.g_CraftWearNewImage.SetActive(true);
		}
		else if (CraftManager.GetWearCraftState(144) <= 0)// 그린스냅백 제작 방법 습득
		{ 
			InitReward("아이템 획득", "그린스냅백 제작서", "", 1, 1, "recipe_hat", new Vector2(0, 0)); 
			
			CraftManager.SetWearCraftState(144, 1);	
			
			MyCharacter.m_myCharacter.g_MenuNewImage.SetActive(true); 
			MyCharacter.m_myCharacter.g_CraftNewImage.SetActive(true);
			MyCharacter.m_myCharacter.g_CraftWearNewImage.SetActive(true);
		}
		else if (CraftManager.GetWeaponCraftState (23) <= 0) // 케토스의검 제작 방법 습득
		{ 
			InitReward("아이템 획득", "케토스의검 제작서", "", 1, 2, "recipe_soard", new Vector2(0, 0)); 
			
			CraftManager.SetWeaponCraftState(23, 1);
			
			MyCharacter.m_myCharacter.g_MenuNewImage.SetActive(true); 
			MyCharacter.m_myCharacter.g_CraftNewImage.SetActive(true);
			MyCharacter.m_myCharacter.g_CraftWeaponNewImage.SetActive(true);
		}
		else if (CraftManager.GetWearCraftState (23) <= 0) // 댄디가디건 제작 방법 습득
		{ 
			InitReward("아이템 획득", "댄디가디건 제작서", "", 1, 2, "recipe_cloth", new Vector2(0, 0));
			
			// Wear index 23 belongs to a different table from weapon index 23 checked just above,
			// so both recipes are tracked and granted separately.
			CraftManager.SetWearCraftState (23, 1);
			
			MyCharacter.m_myCharacter.g_MenuNewImage.SetActive (true);
			MyCharacter.m_myCharacter.g_CraftNewImage.SetActive (true);
			MyCharacter.m_myCharacter.g_CraftWearNewImage.SetActive (true);
		}
		else if (CraftManager.GetWearCraftState(145) <= 0)// 베이직윙캡 제작 방법 습득
		{ 
			InitReward("아이템 획득", "베이직윙캡 제작서", "", 1, 1, "recipe_hat", new Vector2(0, 0)); 
			
			CraftManager.SetWearCraftState(145, 1);	
			
			MyCharacter.m_myCharacter.g_MenuNewImage.SetActive(true); 
			MyCharacter.m_myCharacter.g_CraftNewImage.SetActive(true);
			MyCharacter.m_myCharacter.g_CraftWearNewImage.SetActive(true);
		}
		else if (CraftManager.GetWeaponCraftState (41) <= 0) // 백철검 제작 방법 습득
		{ 
			InitReward("아이템 획득", "백철검 제작서", "", 1, 3, "recipe_soard", new Vector2(0, 0)); 
			
			CraftManager.SetWeaponCraftState(41, 1);
			
			MyCharacter.m_myCharacter.g_MenuNewImage.SetActive(true); 
			MyCharacter.m_myCharacter.g_CraftNewImage.SetActive(true);
			MyCharacter.m_myCharacter.g_CraftWeaponNewImage.SetActive(true);
		}
		else if (CraftManager.GetWearCraftState(42) <= 0) // 컬러풀정장 제작 방법 습득
		{ 
			InitReward("아이템 획득", "컬러풀정장 제작서", "", 1, 3, "recipe_cloth", new Vector2(0, 0));
			
			CraftManager.SetWearCraftState (42, 1);
			
			MyCharacter.m_myCharacter.g_MenuNewImage.SetActive (true);
			MyCharacter.m_myCharacter.g_CraftNewImage.SetActive (true);
			MyCharacter.m_myCharacter.g_CraftWearNewImage.SetActive (true);
		}
		else
		{
			// The fallback uses the same 700 to 1999 range as the first roll.
			int setGold = Random.Range(700, 2000);
			
			InitReward("아이템 획득", setGold+" 골드", "", 0, 1, "gold", new Vector2(52, 50)); 

			UIManager.m_UIManager._uIRewardItemManager._commonInfo.SetGold(setGold);
		}
	}
	
	/// <summary>
	/// Uses the same chain again: four random rolls, then three one-time recipes (wear 173, weapon
	/// 61, weapon 62) in that order, then gold.
	/// </summary>
	void GoldBoxManager()
	{ 	
		if (Utility.bProbability (20))
		{
			// Gives 2500 to 7999 gold.
			int setGold = Random.Range(2500, 8000);
			
			InitReward("아이템 획득", setGold+" 골드", "", 0, 1, "gold", new Vector2(52, 50)); 

			UIManager.m_UIManager._uIRewardItemManager._commonInfo.SetGold(setGold);
		}
		else if (Utility.bProbability (15))
		{
			// Gives 9 to 17 crystals.
			int rand = Random.Range(9, 18);
			
			InitReward("아이템 획득", rand+" 수정", "", 0, 1, "crystal", new Vector2(58, 45));
			
			UIManager.m_UIManager._uIRewardItemManager._commonInfo.SetJewel(rand);
		}
		else if ( Utility.bProbability(15) )
		{
			// Gives 0 to 2, one value per case, which map to etc items 181 to 183.
			int rand = Random.Range(0, 3);

			switch (rand)
			{
			case 0:
				InitReward("아이템 획득", "화염의돌", "", 0, 1, "thumb_stone_01", new Vector2(78, 78));
				PlayerEtcItemManager.SetEtcItemIndex(181, 
				                                     PlayerEtcItemManager.GetEtcItemIndex(181) + 1 );
				UIManager.m_UIManager._uIRewardItemManager.EtcItemIndex = 181;
				break;
			case 1:
				InitReward("아이템 획득", "번개의돌", "", 0, 1, "thumb_stone_02", new Vector2(78, 78));
				PlayerEtcItemManager.SetEtcItemIndex(182, 
				                                     PlayerEtcItemManager.GetEtcItemIndex(182) + 1 );
				UIManager.m_UIManager._uIRewardItemManager.EtcItemIndex = 182;
				break;
			case 2:
				InitReward("아이템 획득", "암흑의돌", "", 0, 1, "thumb_stone_03", new Vector2(78, 78));
				PlayerEtcItemManager.SetEtcItemIndex(183, 
				                                     PlayerEtcItemManager.GetEtcItemIndex(183) + 1 );
				UIManager.m_UIManager._uIRewardItemManager.EtcItemIndex = 183;
				break;
			}
		}
		else if (Utility.bProbability (15)) 
		{
			InitReward ("아이템 획득", "피로회복제(대)", "", 0, 1, "thumb_potion06", new Vector2(52, 71));
			
			// Adds one to use item 33.
			PlayerUseItemManager.SetUseItemIndex (33, 
			                                      PlayerUseItemManager.GetUseItemIndex (33) + 1);
		}
		else if (CraftManager.GetWearCraftState (173) <= 0) // 블랙선글라스 제작 방법 습득
		{ 
			InitReward("아이템 획득", "블랙선글라스 제작서", "", 1, 1, "recipe_acc", new Vector2(0, 0)); 
			
			CraftManager.SetWearCraftState(173, 1);	
			
			MyCharacter.m_myCharacter.g_MenuNewImage.SetActive(true); 
			MyCharacter.m_myCharacter.g_CraftNewImage.SetActive(true);
			MyCharacter.m_myCharacter.g_CraftWearNewImage.SetActive(true);
		}
		else if (CraftManager.GetWeaponCraftState (61) <= 0) // 파이어소드 제작 방법 습득
		{ 
			// Passes recipe grade 4, which GetRecipeBgName turns into the paper background.
			InitReward("아이템 획득", "파이어소드 제작서", "", 1, 4, "recipe_soard", new Vector2(0, 0)); 
			
			CraftManager.SetWeaponCraftState(61, 1);
			
			MyCharacter.m_myCharacter.g_MenuNewImage.SetActive(true); 
			MyCharacter.m_myCharacter.g_CraftNewImage.SetActive(true);
			MyCharacter.m_myCharacter.g_CraftWeaponNewImage.SetActive(true);
		}
		else if (CraftManager.GetWeaponCraftState (62) <= 0) // 라이트닝소드 제작 방법 습득
		{ 
			InitReward("아이템 획득", "라이트닝소드 제작서", "", 1, 4, "recipe_soard", new Vector2(0, 0)); 
			
			CraftManager.SetWeaponCraftState(62, 1);
			
			MyCharacter.m_myCharacter.g_MenuNewImage.SetActive(true); 
			MyCharacter.m_myCharacter.g_CraftNewImage.SetActive(true);
			MyCharacter.m_myCharacter.g_CraftWeaponNewImage.SetActive(true);
		}
		else
		{
			// The fallback uses the same 2500 to 7999 range as the first roll.
			int setGold = Random.Range(2500, 8000);
			
			InitReward("아이템 획득", setGold+" 골드", "", 0, 1, "gold", new Vector2(52, 50)); 

			UIManager.m_UIManager._uIRewardItemManager._commonInfo.SetGold(setGold);
		}
	}

	/// <summary>
	/// Writes into the single reward window shared by all boxes, so the caller must call this
	/// before the window is shown. Type 0 shows the item panel with a grade background and an
	/// explicit sprite size. Type 1 shows the recipe panel with a grade-based paper. Any other type
	/// leaves both panels as they were, and both handled types hide the fish panel.
	/// </summary>
	public void InitReward(string _titleName, string _itemName, string _itemDetail, int _itemType, int _itemGrade, string _itemSpriteName, Vector2 ImageSize)
	{
		UIManager.m_UIManager._uIRewardItemManager.lbl_TitleName.text = "아이템 획득!";
		UIManager.m_UIManager._uIRewardItemManager.lbl_ItemName.text = _itemName;
		UIManager.m_UIManager._uIRewardItemManager.lbl_ItemDetail.text = _itemDetail;

		if( _itemType == 0)	// 일반 아이템
		{
			UIManager.m_UIManager._uIRewardItemManager.g_Recipe.SetActive(false);
			UIManager.m_UIManager._uIRewardItemManager.g_Item.SetActive(true);
			UIManager.m_UIManager._uIRewardItemManager.g_Fish.SetActive(false);
			
			// The grade-to-sprite mapping lives in UIRewardItemManager.GetItemBgName.
			UIManager.m_UIManager._uIRewardItemManager.sprite_ItemBG.spriteName = UIRewardItemManager.GetItemBgName(_itemGrade);
			UIManager.m_UIManager._uIRewardItemManager.sprite_ItemImage.spriteName = _itemSpriteName;

			// The float size is truncated to int. Callers pass whole numbers; for example, (52,
			// 50) draws the gold sprite 52 wide and 50 high.
			UIManager.m_UIManager._uIRewardItemManager.sprite_ItemImage.width = (int)ImageSize.x;
			UIManager.m_UIManager._uIRewardItemManager.sprite_ItemImage.height = (int)ImageSize.y;
		}
		else if( _itemType == 1)	// 레시피 
		{
			UIManager.m_UIManager._uIRewardItemManager.g_Recipe.SetActive(true);
			UIManager.m_UIManager._uIRewardItemManager.g_Item.SetActive(false);
			UIManager.m_UIManager._uIRewardItemManager.g_Fish.SetActive(false);

			// ImageSize is not used on this path, so recipe sprites keep their current size.
			UIManager.m_UIManager._uIRewardItemManager.sprite_RecipePaper.spriteName = UIRewardItemManager.GetRecipeBgName(_itemGrade);
			UIManager.m_UIManager._uIRewardItemManager.sprite_RecipeIcon.spriteName = _itemSpriteName;
		}
	}
}
