/*
 * Fills in and opens a popup about one crafting material the player lacks: its name, how it is
 * obtained, how many are still missing and a purchase figure. A click reaches InitMatNotice
 * through OnClick. That method shows the popup object, plays a sound, then picks a recipe table by
 * the crafting tab index in Craft_Tap.m_iCurrentCraftTapIndex. Inside that tab, ItemIndex selects
 * the recipe and ButtonFlow selects which of its material slots was clicked, and both are copied
 * into the MatNoticePopup. The missing count is the recipe's need minus the player's current
 * holding, floored at zero. The purchase figure is that count times a constant fixed per material.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Each instance stands for one material slot of one recipe. It is identified only by ItemIndex and
/// ButtonFlow, which this class reads but never assigns, so they must be set on the component
/// before a click.
/// </summary>
public class MatNoticeBTN : MonoBehaviour
{

	/// <summary>
	/// Tabs 1, 2 and 4 handle slots 1 and 2. Weapons 61 and 62 also handle slot 3, and tab 5
	/// handles only slot 1. Any other value writes no labels.
	/// </summary>
	public int ButtonFlow = 0;					//부족한재료의 클릭			
	/// <summary>
	/// The same number means a different recipe on each tab: 21 is a weapon case on tab 1 and a
	/// wear case on tab 2. It is passed unchanged to the need lookup of the active tab's list.
	/// </summary>
	public int ItemIndex = 0;					// 어떤 아이템 인덱스인지

	/// <summary>
	/// Activated on every click, before any tab, item or slot check.
	/// </summary>
	public GameObject  g_Popup;
	/// <summary>
	/// Every handled case dereferences this reference for its fields and four labels, so it must be
	/// assigned before the button is used.
	/// </summary>
	public MatNoticePopup _matNoticePopup;
	public CraftWeaponLstBTN _craftWeaponLstBtn;
	public CraftWearLstBTN _craftWearLstBtn;
	public CraftUsedLstBTN _craftUsedLstBtn;
	public CraftEtcLstBTN _craftEtcLstBtn;

	/// <summary>
	/// Only forwards to InitMatNotice, so each click rebuilds the popup text from the counts held
	/// at that moment instead of reusing an earlier result.
	/// </summary>
	private void OnClick()
	{
		InitMatNotice();
	}

	/// <summary>
	/// The order is fixed: show the popup, play the sound, copy the item and slot into the popup,
	/// then write the name, source, shortage and price labels. The labels change only when the tab,
	/// item id and slot all match a case. Nothing is returned and no inventory count is modified
	/// here.
	/// </summary>
	private void InitMatNotice()
	{
		// The popup is activated first, so it appears even when no case below matches. In that
		// event its labels keep whatever text the previous call wrote.
		g_Popup.SetActive(true);
		// The "itemSelect" effect plays through the shared singleton on every click, whether or
		// not any case matches.
		Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("itemSelect");

		// Tab 1 covers weapon recipes, and needs are read from CraftWeaponList.
		if(Craft_Tap.m_iCurrentCraftTapIndex == 1) {

			// The field is read into a local once, so the popup copy and the switch both use the
			// same value.
			int tempItemIndex = ItemIndex;
			// These two assignments run before the switch. An item id with no case therefore still
			// updates the popup's ItemIndex and ButtonFlow, while its labels stay as they were.
			_matNoticePopup.ItemIndex = tempItemIndex;
			_matNoticePopup.ButtonFlow = ButtonFlow;
			// Case labels are recipe ids. Each case picks its slot by ButtonFlow, writes fixed
			// name and source text, then computes the shortage and price from live counts.
			switch(tempItemIndex) {
			// Slot 1 is counted from etc item 125 and slot 2 from rock type 1.
			case 1: //각민칼
				if(ButtonFlow == 1) {
					// Name and source labels are constant text per case. Only the shortage and
					// price lines depend on the player's holdings.
					_matNoticePopup.lbl_ItemName.text = "[하급칼날]";
					_matNoticePopup.lbl_ItemDropPlace.text = "획득방법 : 하급 몬스터들";
					// Shortage is the recipe need minus the current holding. For example, a need
					// of 10 with 4 held gives 6.
					int remain = CraftWeaponList.GetNeedMat01_Weapon(tempItemIndex) - PlayerEtcItemManager.GetEtcItemIndex(125);
					// Holding more than the need makes the difference negative, and it is floored
					// to 0 so neither label shows a negative figure. The test uses <=, so an exact
					// match also ends at 0.
					if(remain <= 0) {
						remain = 0;
					}
					// The int is appended to the prefix text, so 6 missing shows as "부족한갯수 : 6".
					_matNoticePopup.lbl_ItemRemainCnt.text = "부족한갯수 : " + remain;
					// Price is the shortage times a per-material constant, 3 here. Six missing
					// shows "x 18", and a full holding shows "x 0".
					_matNoticePopup.lbl_MatBuyPrice.text = "x " + remain * 3;
				} else if(ButtonFlow == 2) {
					_matNoticePopup.lbl_ItemName.text = "[돌]";
					_matNoticePopup.lbl_ItemDropPlace.text = "획득방법 : 돌 채광";
					// Slot 2 reads its holding from RockManager instead of the etc inventory. A
					// need of 5 with 2 held gives 3, shown as "x 6" at multiplier 2.
					int remain = CraftWeaponList.GetNeedMat02_Weapon(tempItemIndex) - RockManager.GetRockCount(1);
					if(remain <= 0) {
						remain = 0;
					}
					_matNoticePopup.lbl_ItemRemainCnt.text = "부족한갯수 : " + remain;
					_matNoticePopup.lbl_MatBuyPrice.text = "x " + remain * 2;
				}
				break;
			// Same materials, sources and multipliers as case 1. Only the need counts can differ,
			// because the lookups are queried with 21.
			case 21: 	//스톤 소드
				if(ButtonFlow == 1) {
					_matNoticePopup.lbl_ItemName.text = "[하급칼날]";
					_matNoticePopup.lbl_ItemDropPlace.text = "획득방법 : 하급 몬스터들";
					int remain = CraftWeaponList.GetNeedMat01_Weapon(tempItemIndex) - PlayerEtcItemManager.GetEtcItemIndex(125);
					if(remain <= 0) {
						remain = 0;
					}
					_matNoticePopup.lbl_ItemRemainCnt.text = "부족한갯수 : " + remain;
					_matNoticePopup.lbl_MatBuyPrice.text = "x " + remain * 3;
				} else if(ButtonFlow == 2) {
					_matNoticePopup.lbl_ItemName.text = "[돌]";
					_matNoticePopup.lbl_ItemDropPlace.text = "획득방법 : 돌 채광";
					int remain = CraftWeaponList.GetNeedMat02_Weapon(tempItemIndex) - RockManager.GetRockCount(1);
					if(remain <= 0) {
						remain = 0;
					}
					_matNoticePopup.lbl_ItemRemainCnt.text = "부족한갯수 : " + remain;
					_matNoticePopup.lbl_MatBuyPrice.text = "x " + remain * 2;
				}
				break;

			// Slot 1 is unchanged. Slot 2 switches to rock type 2 at multiplier 3, so 4 missing
			// shows "x 12".
			case 22:	//블러드 소드
				if(ButtonFlow == 1) {
					_matNoticePopup.lbl_ItemName.text = "[하급칼날]";
					_matNoticePopup.lbl_ItemDropPlace.text = "획득방법 : 하급 몬스터들";
					int remain = CraftWeaponList.GetNeedMat01_Weapon(tempItemIndex) - PlayerEtcItemManager.GetEtcItemIndex(125);
					if(remain <= 0) {
						remain = 0;
					}
					_matNoticePopup.lbl_ItemRemainCnt.text = "부족한갯수 : " + remain;
					_matNoticePopup.lbl_MatBuyPrice.text = "x " + remain * 3;
				} else if(ButtonFlow == 2) {
					_matNoticePopup.lbl_ItemName.text = "[석탄]";
					_matNoticePopup.lbl_ItemDropPlace.text = "획득방법 : 석탄 채광";
					int remain = CraftWeaponList.GetNeedMat02_Weapon(tempItemIndex) - RockManager.GetRockCount(2);
					if(remain <= 0) {
						remain = 0;
					}
					_matNoticePopup.lbl_ItemRemainCnt.text = "부족한갯수 : " + remain;
					_matNoticePopup.lbl_MatBuyPrice.text = "x " + remain * 3;
				}
				break;
			// Slot 2 is tracked in the etc inventory as item 12 at multiplier 7, so 3 missing
			// shows "x 21".
			case 23:	//블러드 항아리
				if(ButtonFlow == 1) {
					_matNoticePopup.lbl_ItemName.text = "[하급칼날]";
					_matNoticePopup.lbl_ItemDropPlace.text = "획득방법 : 하급 몬스터들";
					int remain = CraftWeaponList.GetNeedMat01_Weapon(tempItemIndex) - PlayerEtcItemManager.GetEtcItemIndex(125);
					if(remain <= 0) {
						remain = 0;
					}
					_matNoticePopup.lbl_ItemRemainCnt.text = "부족한갯수 : " + remain;
					_matNoticePopup.lbl_MatBuyPrice.text = "x " + remain * 3;
				} else if(ButtonFlow == 2) {
					_matNoticePopup.lbl_ItemName.text = "[케토스바늘]";
					_matNoticePopup.lbl_ItemDropPlace.text = "획득방법 : 케토스 퇴치";
					int remain = CraftWeaponList.GetNeedMat02_Weapon(tempItemIndex) - PlayerEtcItemManager.GetEtcItemIndex(12);
					if(remain <= 0) {
						remain = 0;
					}
					_matNoticePopup.lbl_ItemRemainCnt.text = "부족한갯수 : " + remain;
					_matNoticePopup.lbl_MatBuyPrice.text = "x " + remain * 7;
				}
				break;

			// Mid tier: slot 1 reads etc item 126 at multiplier 6, and slot 2 reads rock type 3 at
			// multiplier 4.
			case 41: // 보이드 소드
				if(ButtonFlow == 1) {
					_matNoticePopup.lbl_ItemName.text = "[중급칼날]";
					_matNoticePopup.lbl_ItemDropPlace.text = "획득방법 : 중급 몬스터들";
					int remain = CraftWeaponList.GetNeedMat01_Weapon(tempItemIndex) - PlayerEtcItemManager.GetEtcItemIndex(126);
					if(remain <= 0) {
						remain = 0;
					}
					_matNoticePopup.lbl_ItemRemainCnt.text = "부족한갯수 : " + remain;
					_matNoticePopup.lbl_MatBuyPrice.text = "x " + remain * 6;
				} else if(ButtonFlow == 2) {
					_matNoticePopup.lbl_ItemName.text = "[구리]";
					_matNoticePopup.lbl_ItemDropPlace.text = "획득방법 : 구리 채광";
					int remain = CraftWeaponList.GetNeedMat02_Weapon(tempItemIndex) - RockManager.GetRockCount(3);
					if(remain <= 0) {
						remain = 0;
					}
					_matNoticePopup.lbl_ItemRemainCnt.text = "부족한갯수 : " + remain;
					_matNoticePopup.lbl_MatBuyPrice.text = "x " + remain * 4;
				}
				break;
			// Identical to case 41 apart from the id passed to the need lookups.
			case 42:	// 드림 캐쳐
				if(ButtonFlow == 1) {
					_matNoticePopup.lbl_ItemName.text = "[중급칼날]";
					_matNoticePopup.lbl_ItemDropPlace.text = "획득방법 : 중급 몬스터들";
					int remain = CraftWeaponList.GetNeedMat01_Weapon(tempItemIndex) - PlayerEtcItemManager.GetEtcItemIndex(126);
					if(remain <= 0) {
						remain = 0;
					}
					_matNoticePopup.lbl_ItemRemainCnt.text = "부족한갯수 : " + remain;
					_matNoticePopup.lbl_MatBuyPrice.text = "x " + remain * 6;
				} else if(ButtonFlow == 2) {
					_matNoticePopup.lbl_ItemName.text = "[구리]";
					_matNoticePopup.lbl_ItemDropPlace.text = "획득방법 : 구리 채광";
					int remain = CraftWeaponList.GetNeedMat02_Weapon(tempItemIndex) - RockManager.GetRockCount(3);
					if(remain <= 0) {
						remain = 0;
					}
					_matNoticePopup.lbl_ItemRemainCnt.text = "부족한갯수 : " + remain;
					_matNoticePopup.lbl_MatBuyPrice.text = "x " + remain * 4;
				}
				break;
			// Slot 2 is a fish count from FishManager (fish 26) at multiplier 9, so a need of 3
			// with 1 held shows 2 and "x 18".
			case 43:	// 크리스탈 소드
				if(ButtonFlow == 1) {
					_matNoticePopup.lbl_ItemName.text = "[중급칼날]";
					_matNoticePopup.lbl_ItemDropPlace.text = "획득방법 : 중급 몬스터들";
					int remain = CraftWeaponList.GetNeedMat01_Weapon(tempItemIndex) - PlayerEtcItemManager.GetEtcItemIndex(126);
					if(remain <= 0) {
						remain = 0;
					}
					_matNoticePopup.lbl_ItemRemainCnt.text = "부족한갯수 : " + remain;
					_matNoticePopup.lbl_MatBuyPrice.text = "x " + remain * 6;
				} else if(ButtonFlow == 2) {
					_matNoticePopup.lbl_ItemName.text = "[복어]";
					_matNoticePopup.lbl_ItemDropPlace.text = "획득방법 : 낚시";
					int remain = CraftWeaponList.GetNeedMat02_Weapon(tempItemIndex) - FishManager.GetFishCount(26);
					if(remain <= 0) {
						remain = 0;
					}
					_matNoticePopup.lbl_ItemRemainCnt.text = "부족한갯수 : " + remain;
					_matNoticePopup.lbl_MatBuyPrice.text = "x " + remain * 9;
				}
				break;

			// One of the two weapon recipes with a third slot. Slot 1 reads etc item 127 at
			// multiplier 12, and slot 2 reads rock type 4 at multiplier 5.
			case 61: //차이르 튼&차이튼의 숨결	
				if(ButtonFlow == 1) {
					_matNoticePopup.lbl_ItemName.text = "[고급칼날]";
					_matNoticePopup.lbl_ItemDropPlace.text = "획득방법 : 고급 몬스터들";
					int remain = CraftWeaponList.GetNeedMat01_Weapon(tempItemIndex) - PlayerEtcItemManager.GetEtcItemIndex(127);
					if(remain <= 0) {
						remain = 0;
					}
					_matNoticePopup.lbl_ItemRemainCnt.text = "부족한갯수 : " + remain;
					_matNoticePopup.lbl_MatBuyPrice.text = "x " + remain * 12;
				} else if(ButtonFlow == 2) {
					_matNoticePopup.lbl_ItemName.text = "[니켈]";
					_matNoticePopup.lbl_ItemDropPlace.text = "획득방법 : 니켈 채광";
					int remain = CraftWeaponList.GetNeedMat02_Weapon(tempItemIndex) - RockManager.GetRockCount(4);
					if(remain <= 0) {
						remain = 0;
					}
					_matNoticePopup.lbl_ItemRemainCnt.text = "부족한갯수 : " + remain;
					_matNoticePopup.lbl_MatBuyPrice.text = "x " + remain * 5;
				} else if(ButtonFlow == 3) {
					_matNoticePopup.lbl_ItemName.text = "[화염의돌]";
					_matNoticePopup.lbl_ItemDropPlace.text = "획득방법 : 비밀상점,금상자";
					int remain = CraftWeaponList.GetNeedMat03_Weapon(tempItemIndex) - PlayerEtcItemManager.GetEtcItemIndex(181);
					if(remain <= 0) {
						remain = 0;
					}
					_matNoticePopup.lbl_ItemRemainCnt.text = "부족한갯수 : " + remain;
					_matNoticePopup.lbl_MatBuyPrice.text = "x " + remain * 25;
				}
				break;
			// Parallels case 61. Slot 2 is rock type 5 at multiplier 6, and slot 3 is etc item 182
			// at multiplier 28, so 1 missing in slot 3 shows "x 28".
			case 62: //차이르 윈 & 차이윈의 숨결
				if(ButtonFlow == 1) {
					_matNoticePopup.lbl_ItemName.text = "[고급칼날]";
					_matNoticePopup.lbl_ItemDropPlace.text = "획득방법 : 고급 몬스터들";
					int remain = CraftWeaponList.GetNeedMat01_Weapon(tempItemIndex) - PlayerEtcItemManager.GetEtcItemIndex(127);
					if(remain <= 0) {
						remain = 0;
					}
					_matNoticePopup.lbl_ItemRemainCnt.text = "부족한갯수 : " + remain;
					_matNoticePopup.lbl_MatBuyPrice.text = "x " + remain * 12;
				} else if(ButtonFlow == 2) {
					_matNoticePopup.lbl_ItemName.text = "[철]";
					_matNoticePopup.lbl_ItemDropPlace.text = "획득방법 : 철 채광";
					int remain = CraftWeaponList.GetNeedMat02_Weapon(tempItemIndex) - RockManager.GetRockCount(5);
					if(remain <= 0) {
						remain = 0;
					}
					_matNoticePopup.lbl_ItemRemainCnt.text = "부족한갯수 : " + remain;
					_matNoticePopup.lbl_MatBuyPrice.text = "x " + remain * 6;
				} else if(ButtonFlow == 3) {
					_matNoticePopup.lbl_ItemName.text = "[번개의돌]";
					_matNoticePopup.lbl_ItemDropPlace.text = "획득방법 : 비밀상점,금상자";
					int remain = CraftWeaponList.GetNeedMat03_Weapon(tempItemIndex) - PlayerEtcItemManager.GetEtcItemIndex(182);
					if(remain <= 0) {
						remain = 0;
					}
					_matNoticePopup.lbl_ItemRemainCnt.text = "부족한갯수 : " + remain;
					_matNoticePopup.lbl_MatBuyPrice.text = "x " + remain * 28;
				}
				break;

			// Same slot layout as case 22: etc item 125 and rock type 2, both at multiplier 3.
			case 111: // 차이르 카다&차이카다의 기원
				if(ButtonFlow == 1) {
					_matNoticePopup.lbl_ItemName.text = "[하급칼날]";
					_matNoticePopup.lbl_ItemDropPlace.text = "획득방법 : 하급 몬스터들";
					int remain = CraftWeaponList.GetNeedMat01_Weapon(tempItemIndex) - PlayerEtcItemManager.GetEtcItemIndex(125);
					if(remain <= 0) {
						remain = 0;
					}
					_matNoticePopup.lbl_ItemRemainCnt.text = "부족한갯수 : " + remain;
					_matNoticePopup.lbl_MatBuyPrice.text = "x " + remain * 3;
				} else if(ButtonFlow == 2) {
					_matNoticePopup.lbl_ItemName.text = "[석탄]";
					_matNoticePopup.lbl_ItemDropPlace.text = "획득방법 : 석탄 채광";
					int remain = CraftWeaponList.GetNeedMat02_Weapon(tempItemIndex) - RockManager.GetRockCount(2);
					if(remain <= 0) {
						remain = 0;
					}
					_matNoticePopup.lbl_ItemRemainCnt.text = "부족한갯수 : " + remain;
					_matNoticePopup.lbl_MatBuyPrice.text = "x " + remain * 3;
				}
				break;
			// Slot 2 uses rock type 5 at multiplier 6, the same rate that material has in case 62.
			case 112: // 차이르 소드 & 차이의 정수
				if(ButtonFlow == 1) {
					_matNoticePopup.lbl_ItemName.text = "[하급칼날]";
					_matNoticePopup.lbl_ItemDropPlace.text = "획득방법 : 하급 몬스터들";
					int remain = CraftWeaponList.GetNeedMat01_Weapon(tempItemIndex) - PlayerEtcItemManager.GetEtcItemIndex(125);
					if(remain <= 0) {
						remain = 0;
					}
					_matNoticePopup.lbl_ItemRemainCnt.text = "부족한갯수 : " + remain;
					_matNoticePopup.lbl_MatBuyPrice.text = "x " + remain * 3;
				} else if(ButtonFlow == 2) {
					_matNoticePopup.lbl_ItemName.text = "[철]";
					_matNoticePopup.lbl_ItemDropPlace.text = "획득방법 : 철 채광";
					int remain = CraftWeaponList.GetNeedMat02_Weapon(tempItemIndex) - RockManager.GetRockCount(5);
					if(remain <= 0) {
						remain = 0;
					}
					_matNoticePopup.lbl_ItemRemainCnt.text = "부족한갯수 : " + remain;
					_matNoticePopup.lbl_MatBuyPrice.text = "x " + remain * 6;
				}
				break;

			// Slot 2 reads rock type 9 at multiplier 14, the highest rock multiplier on this tab.
			// Five missing shows "x 70".
			case 121: //차이르 에아 & 차이에아의 수호
				if(ButtonFlow == 1) {
					_matNoticePopup.lbl_ItemName.text = "[중급칼날]";
					_matNoticePopup.lbl_ItemDropPlace.text = "획득방법 : 중급 몬스터들";
					int remain = CraftWeaponList.GetNeedMat01_Weapon(tempItemIndex) - PlayerEtcItemManager.GetEtcItemIndex(126);
					if(remain <= 0) {
						remain = 0;
					}
					_matNoticePopup.lbl_ItemRemainCnt.text = "부족한갯수 : " + remain;
					_matNoticePopup.lbl_MatBuyPrice.text = "x " + remain * 6;
				} else if(ButtonFlow == 2) {
					_matNoticePopup.lbl_ItemName.text = "[오닉스]";
					_matNoticePopup.lbl_ItemDropPlace.text = "획득방법 : 오닉스 채광";
					int remain = CraftWeaponList.GetNeedMat02_Weapon(tempItemIndex) - RockManager.GetRockCount(9);
					if(remain <= 0) {
						remain = 0;
					}
					_matNoticePopup.lbl_ItemRemainCnt.text = "부족한갯수 : " + remain;
					_matNoticePopup.lbl_MatBuyPrice.text = "x " + remain * 14;
				}
				break;

			// This case matches case 111 in every material, source and multiplier. Only the id
			// given to the need lookups differs.
			case 161:
				if(ButtonFlow == 1) {
					_matNoticePopup.lbl_ItemName.text = "[하급칼날]";
					_matNoticePopup.lbl_ItemDropPlace.text = "획득방법 : 하급 몬스터들";
					int remain = CraftWeaponList.GetNeedMat01_Weapon(tempItemIndex) - PlayerEtcItemManager.GetEtcItemIndex(125);
					if(remain <= 0) {
						remain = 0;
					}
					_matNoticePopup.lbl_ItemRemainCnt.text = "부족한갯수 : " + remain;
					_matNoticePopup.lbl_MatBuyPrice.text = "x " + remain * 3;
				} else if(ButtonFlow == 2) {
					_matNoticePopup.lbl_ItemName.text = "[석탄]";
					_matNoticePopup.lbl_ItemDropPlace.text = "획득방법 : 석탄 채광";
					int remain = CraftWeaponList.GetNeedMat02_Weapon(tempItemIndex) - RockManager.GetRockCount(2);
					if(remain <= 0) {
						remain = 0;
					}
					_matNoticePopup.lbl_ItemRemainCnt.text = "부족한갯수 : " + remain;
					_matNoticePopup.lbl_MatBuyPrice.text = "x " + remain * 3;
				}
				break;
			// Matches case 112: etc item 125 at multiplier 3 and rock type 5 at multiplier 6.
			case 162: // 차이의 에아 & 차이츠 에아의 수호
				if(ButtonFlow == 1) {
					_matNoticePopup.lbl_ItemName.text = "[하급칼날]";
					_matNoticePopup.lbl_ItemDropPlace.text = "획득방법 : 하급 몬스터들";
					int remain = CraftWeaponList.GetNeedMat01_Weapon(tempItemIndex) - PlayerEtcItemManager.GetEtcItemIndex(125);
					if(remain <= 0) {
						remain = 0;
					}
					_matNoticePopup.lbl_ItemRemainCnt.text = "부족한갯수 : " + remain;
					_matNoticePopup.lbl_MatBuyPrice.text = "x " + remain * 3;
				} else if(ButtonFlow == 2) {
					_matNoticePopup.lbl_ItemName.text = "[철]";
					_matNoticePopup.lbl_ItemDropPlace.text = "획득방법 : 철 채광";
					int remain = CraftWeaponList.GetNeedMat02_Weapon(tempItemIndex) - RockManager.GetRockCount(5);
					if(remain <= 0) {
						remain = 0;
					}
					_matNoticePopup.lbl_ItemRemainCnt.text = "부족한갯수 : " + remain;
					_matNoticePopup.lbl_MatBuyPrice.text = "x " + remain * 6;
				}
				break;

			// Matches case 121: etc item 126 at multiplier 6 and rock type 9 at multiplier 14.
			case 171:
				if(ButtonFlow == 1) {
					_matNoticePopup.lbl_ItemName.text = "[중급칼날]";
					_matNoticePopup.lbl_ItemDropPlace.text = "획득방법 : 중급 몬스터들";
					int remain = CraftWeaponList.GetNeedMat01_Weapon(tempItemIndex) - PlayerEtcItemManager.GetEtcItemIndex(126);
					if(remain <= 0) {
						remain = 0;
					}
					_matNoticePopup.lbl_ItemRemainCnt.text = "부족한갯수 : " + remain;
					_matNoticePopup.lbl_MatBuyPrice.text = "x " + remain * 6;
				} else if(ButtonFlow == 2) {
					_matNoticePopup.lbl_ItemName.text = "[오닉스]";
					_matNoticePopup.lbl_ItemDropPlace.text = "획득방법 : 오닉스 채광";
					int remain = CraftWeaponList.GetNeedMat02_Weapon(tempItemIndex) - RockManager.GetRockCount(9);
					if(remain <= 0) {
						remain = 0;
					}
					_matNoticePopup.lbl_ItemRemainCnt.text = "부족한갯수 : " + remain;
					_matNoticePopup.lbl_MatBuyPrice.text = "x " + remain * 14;
				}
				break;
			// Matches case 111: etc item 125 and rock type 2, both at multiplier 3.
			case 211: // 차소드
				if(ButtonFlow == 1) {
					_matNoticePopup.lbl_ItemName.text = "[하급칼날]";
					_matNoticePopup.lbl_ItemDropPlace.text = "획득방법 : 하급 몬스터들";
					int remain = CraftWeaponList.GetNeedMat01_Weapon(tempItemIndex) - PlayerEtcItemManager.GetEtcItemIndex(125);
					if(remain <= 0) {
						remain = 0;
					}
					_matNoticePopup.lbl_ItemRemainCnt.text = "부족한갯수 : " + remain;
					_matNoticePopup.lbl_MatBuyPrice.text = "x " + remain * 3;
				} else if(ButtonFlow == 2) {
					_matNoticePopup.lbl_ItemName.text = "[석탄]";
					_matNoticePopup.lbl_ItemDropPlace.text = "획득방법 : 석탄 채광";
					int remain = CraftWeaponList.GetNeedMat02_Weapon(tempItemIndex) - RockManager.GetRockCount(2);
					if(remain <= 0) {
						remain = 0;
					}
					_matNoticePopup.lbl_ItemRemainCnt.text = "부족한갯수 : " + remain;
					_matNoticePopup.lbl_MatBuyPrice.text = "x " + remain * 3;
				}
				break;
			// Matches case 112: etc item 125 at multiplier 3 and rock type 5 at multiplier 6.
			case 212: // 차시드
				if(ButtonFlow == 1) {
					_matNoticePopup.lbl_ItemName.text = "[하급칼날]";
					_matNoticePopup.lbl_ItemDropPlace.text = "획득방법 : 하급 몬스터들";
					int remain = CraftWeaponList.GetNeedMat01_Weapon(tempItemIndex) - PlayerEtcItemManager.GetEtcItemIndex(125);
					if(remain <= 0) {
						remain = 0;
					}
					_matNoticePopup.lbl_ItemRemainCnt.text = "부족한갯수 : " + remain;
					_matNoticePopup.lbl_MatBuyPrice.text = "x " + remain * 3;
				} else if(ButtonFlow == 2) {
					_matNoticePopup.lbl_ItemName.text = "[철]";
					_matNoticePopup.lbl_ItemDropPlace.text = "획득방법 : 철 채광";
					int remain = CraftWeaponList.GetNeedMat02_Weapon(tempItemIndex) - RockManager.GetRockCount(5);
					if(remain <= 0) {
						remain = 0;
					}
					_matNoticePopup.lbl_ItemRemainCnt.text = "부족한갯수 : " + remain;
					_matNoticePopup.lbl_MatBuyPrice.text = "x " + remain * 6;
				}
				break;
			// Matches case 121: etc item 126 at multiplier 6 and rock type 9 at multiplier 14.
			case 221: // 차인드
				if(ButtonFlow == 1) {
					_matNoticePopup.lbl_ItemName.text = "[중급칼날]";
					_matNoticePopup.lbl_ItemDropPlace.text = "획득방법 : 중급 몬스터들";
					int remain = CraftWeaponList.GetNeedMat01_Weapon(tempItemIndex) - PlayerEtcItemManager.GetEtcItemIndex(126);
					if(remain <= 0) {
						remain = 0;
					}
					_matNoticePopup.lbl_ItemRemainCnt.text = "부족한갯수 : " + remain;
					_matNoticePopup.lbl_MatBuyPrice.text = "x " + remain * 6;
				} else if(ButtonFlow == 2) {
					_matNoticePopup.lbl_ItemName.text = "[오닉스]";
					_matNoticePopup.lbl_ItemDropPlace.text = "획득방법 : 오닉스 채광";
					int remain = CraftWeaponList.GetNeedMat02_Weapon(tempItemIndex) - RockManager.GetRockCount(9);
					if(remain <= 0) {
						remain = 0;
					}
					_matNoticePopup.lbl_ItemRemainCnt.text = "부족한갯수 : " + remain;
					_matNoticePopup.lbl_MatBuyPrice.text = "x " + remain * 14;
				}
				break;
			}
		} else if(Craft_Tap.m_iCurrentCraftTapIndex == 2) {

			// Tab 2 repeats the weapon flow with wear recipes from CraftWearList. Most slot 2
			// holdings here come from TreeManager instead of RockManager.
			int tempItemIndex = ItemIndex;
			_matNoticePopup.ItemIndex = tempItemIndex;
			_matNoticePopup.ButtonFlow = ButtonFlow;
			switch(tempItemIndex) {
			// Slot 1 reads etc item 121 and slot 2 reads tree type 2, both at multiplier 3.
			case 21: 	//데각민갑
				if(ButtonFlow == 1) {
					_matNoticePopup.lbl_ItemName.text = "[하급가죽]";
					_matNoticePopup.lbl_ItemDropPlace.text = "획득방법 : 하급 몬스터들";
					int remain = CraftWearList.GetNeedMat01_Wear(tempItemIndex) - PlayerEtcItemManager.GetEtcItemIndex(121);
					if(remain <= 0) {
						remain = 0;
					}
					_matNoticePopup.lbl_ItemRemainCnt.text = "부족한갯수 : " + remain;
					_matNoticePopup.lbl_MatBuyPrice.text = "x " + remain * 3;
				} else if(ButtonFlow == 2) {
					_matNoticePopup.lbl_ItemName.text = "[잣나무]";
					_matNoticePopup.lbl_ItemDropPlace.text = "획득방법 : 잣나무 채집";
					int remain = CraftWearList.GetNeedMat02_Wear(tempItemIndex) - TreeManager.GetTreeCount(2);
					if(remain <= 0) {
						remain = 0;
					}
					_matNoticePopup.lbl_ItemRemainCnt.text = "부족한갯수 : " + remain;
					_matNoticePopup.lbl_MatBuyPrice.text = "x " + remain * 3;
				}
				break;
			// Slot 2 moves to tree type 3 at multiplier 4, so 5 missing shows "x 20".
			case 22:  //스톤 갑
				if(ButtonFlow == 1) {
					_matNoticePopup.lbl_ItemName.text = "[하급가죽]";
					_matNoticePopup.lbl_ItemDropPlace.text = "획득방법 : 하급 몬스터들";
					int remain = CraftWearList.GetNeedMat01_Wear(tempItemIndex) - PlayerEtcItemManager.GetEtcItemIndex(121);
					if(remain <= 0) {
						remain = 0;
					}
					_matNoticePopup.lbl_ItemRemainCnt.text = "부족한갯수 : " + remain;
					_matNoticePopup.lbl_MatBuyPrice.text = "x " + remain * 3;
				} else if(ButtonFlow == 2) {
					_matNoticePopup.lbl_ItemName.text = "[소나무]";
					_matNoticePopup.lbl_ItemDropPlace.text = "획득방법 : 소나무 채집";
					int remain = CraftWearList.GetNeedMat02_Wear(tempItemIndex) - TreeManager.GetTreeCount(3);
					if(remain <= 0) {
						remain = 0;
					}
					_matNoticePopup.lbl_ItemRemainCnt.text = "부족한갯수 : " + remain;
					_matNoticePopup.lbl_MatBuyPrice.text = "x " + remain * 4;
				}
				break;
			// Slot 2 is tree type 4 at multiplier 5.
			case 23:	//은갑
				if(ButtonFlow == 1) {
					_matNoticePopup.lbl_ItemName.text = "[하급가죽]";
					_matNoticePopup.lbl_ItemDropPlace.text = "획득방법 : 하급 몬스터들";
					int remain = CraftWearList.GetNeedMat01_Wear(tempItemIndex) - PlayerEtcItemManager.GetEtcItemIndex(121);
					if(remain <= 0) {
						remain = 0;
					}
					_matNoticePopup.lbl_ItemRemainCnt.text = "부족한갯수 : " + remain;
					_matNoticePopup.lbl_MatBuyPrice.text = "x " + remain * 3;
				} else if(ButtonFlow == 2) {
					_matNoticePopup.lbl_ItemName.text = "[은행나무]";
					_matNoticePopup.lbl_ItemDropPlace.text = "획득방법 : 은행나무 채집";
					int remain = CraftWearList.GetNeedMat02_Wear(tempItemIndex) - TreeManager.GetTreeCount(4);
					if(remain <= 0) {
						remain = 0;
					}
					_matNoticePopup.lbl_ItemRemainCnt.text = "부족한갯수 : " + remain;
					_matNoticePopup.lbl_MatBuyPrice.text = "x " + remain * 5;
				}
				break;

			// Mid tier: etc item 122 and tree type 5, both at multiplier 6.
			case 41: // 금갑
				if(ButtonFlow == 1) {
					_matNoticePopup.lbl_ItemName.text = "[중급가죽]";
					_matNoticePopup.lbl_ItemDropPlace.text = "획득방법 : 중급 몬스터들";
					int remain = CraftWearList.GetNeedMat01_Wear(tempItemIndex) - PlayerEtcItemManager.GetEtcItemIndex(122);
					if(remain <= 0) {
						remain = 0;
					}
					_matNoticePopup.lbl_ItemRemainCnt.text = "부족한갯수 : " + remain;
					_matNoticePopup.lbl_MatBuyPrice.text = "x " + remain * 6;
				} else if(ButtonFlow == 2) {
					_matNoticePopup.lbl_ItemName.text = "[느티나무]";
					_matNoticePopup.lbl_ItemDropPlace.text = "획득방법 : 느티나무 채집";
					int remain = CraftWearList.GetNeedMat02_Wear(tempItemIndex) - TreeManager.GetTreeCount(5);
					if(remain <= 0) {
						remain = 0;
					}
					_matNoticePopup.lbl_ItemRemainCnt.text = "부족한갯수 : " + remain;
					_matNoticePopup.lbl_MatBuyPrice.text = "x " + remain * 6;
				}
				break;
			// Slot 2 is tree type 6 at multiplier 8, so 3 missing shows "x 24".
			case 42:	// 플레이트 갑
				if(ButtonFlow == 1) {
					_matNoticePopup.lbl_ItemName.text = "[중급가죽]";
					_matNoticePopup.lbl_ItemDropPlace.text = "획득방법 : 중급 몬스터들";
					int remain = CraftWearList.GetNeedMat01_Wear(tempItemIndex) - PlayerEtcItemManager.GetEtcItemIndex(122);
					if(remain <= 0) {
						remain = 0;
					}
					_matNoticePopup.lbl_ItemRemainCnt.text = "부족한갯수 : " + remain;
					_matNoticePopup.lbl_MatBuyPrice.text = "x " + remain * 6;
				} else if(ButtonFlow == 2) {
					_matNoticePopup.lbl_ItemName.text = "[오동나무]";
					_matNoticePopup.lbl_ItemDropPlace.text = "획득방법 : 오동나무 채집";
					int remain = CraftWearList.GetNeedMat02_Wear(tempItemIndex) - TreeManager.GetTreeCount(6);
					if(remain <= 0) {
						remain = 0;
					}
					_matNoticePopup.lbl_ItemRemainCnt.text = "부족한갯수 : " + remain;
					_matNoticePopup.lbl_MatBuyPrice.text = "x " + remain * 8;
				}
				break;
			// Same materials and multipliers as case 21. The need values come from id 143.
			case 143:	// 밸런스 갑
				if(ButtonFlow == 1) {
					_matNoticePopup.lbl_ItemName.text = "[하급가죽]";
					_matNoticePopup.lbl_ItemDropPlace.text = "획득방법 : 하급 몬스터들";
					int remain = CraftWearList.GetNeedMat01_Wear(tempItemIndex) - PlayerEtcItemManager.GetEtcItemIndex(121);
					if(remain <= 0) {
						remain = 0;
					}
					_matNoticePopup.lbl_ItemRemainCnt.text = "부족한갯수 : " + remain;
					_matNoticePopup.lbl_MatBuyPrice.text = "x " + remain * 3;
				} else if(ButtonFlow == 2) {
					_matNoticePopup.lbl_ItemName.text = "[잣나무]";
					_matNoticePopup.lbl_ItemDropPlace.text = "획득방법 : 잣나무 채집";
					int remain = CraftWearList.GetNeedMat02_Wear(tempItemIndex) - TreeManager.GetTreeCount(2);
					if(remain <= 0) {
						remain = 0;
					}
					_matNoticePopup.lbl_ItemRemainCnt.text = "부족한갯수 : " + remain;
					_matNoticePopup.lbl_MatBuyPrice.text = "x " + remain * 3;
				}
				break;

			// Mirrors case 22: etc item 121 at multiplier 3 and tree type 3 at multiplier 4.
			case 144: //벌레 하우스 갑
				if(ButtonFlow == 1) {
					_matNoticePopup.lbl_ItemName.text = "[하급가죽]";
					_matNoticePopup.lbl_ItemDropPlace.text = "획득방법 : 하급 몬스터들";
					int remain = CraftWearList.GetNeedMat01_Wear(tempItemIndex) - PlayerEtcItemManager.GetEtcItemIndex(121);
					if(remain <= 0) {
						remain = 0;
					}
					_matNoticePopup.lbl_ItemRemainCnt.text = "부족한갯수 : " + remain;
					_matNoticePopup.lbl_MatBuyPrice.text = "x " + remain * 3;
				} else if(ButtonFlow == 2) {
					_matNoticePopup.lbl_ItemName.text = "[소나무]";
					_matNoticePopup.lbl_ItemDropPlace.text = "획득방법 : 소나무 채집";
					int remain = CraftWearList.GetNeedMat02_Wear(tempItemIndex) - TreeManager.GetTreeCount(3);
					if(remain <= 0) {
						remain = 0;
					}
					_matNoticePopup.lbl_ItemRemainCnt.text = "부족한갯수 : " + remain;
					_matNoticePopup.lbl_MatBuyPrice.text = "x " + remain * 4;
				}
				break;
			// Mirrors case 23: etc item 121 at multiplier 3 and tree type 4 at multiplier 5.
			case 145: //가고일 갑
				if(ButtonFlow == 1) {
					_matNoticePopup.lbl_ItemName.text = "[하급가죽]";
					_matNoticePopup.lbl_ItemDropPlace.text = "획득방법 : 하급 몬스터들";
					int remain = CraftWearList.GetNeedMat01_Wear(tempItemIndex) - PlayerEtcItemManager.GetEtcItemIndex(121);
					if(remain <= 0) {
						remain = 0;
					}
					_matNoticePopup.lbl_ItemRemainCnt.text = "부족한갯수 : " + remain;
					_matNoticePopup.lbl_MatBuyPrice.text = "x " + remain * 3;
				} else if(ButtonFlow == 2) {
					_matNoticePopup.lbl_ItemName.text = "[은행나무]";
					_matNoticePopup.lbl_ItemDropPlace.text = "획득방법 : 은행나무 채집";
					int remain = CraftWearList.GetNeedMat02_Wear(tempItemIndex) - TreeManager.GetTreeCount(4);
					if(remain <= 0) {
						remain = 0;
					}
					_matNoticePopup.lbl_ItemRemainCnt.text = "부족한갯수 : " + remain;
					_matNoticePopup.lbl_MatBuyPrice.text = "x " + remain * 5;
				}
				break;
			// Mirrors case 41: etc item 122 and tree type 5, both at multiplier 6.
			case 146: // 버섯 갑
				if(ButtonFlow == 1) {
					_matNoticePopup.lbl_ItemName.text = "[중급가죽]";
					_matNoticePopup.lbl_ItemDropPlace.text = "획득방법 : 중급 몬스터들";
					int remain = CraftWearList.GetNeedMat01_Wear(tempItemIndex) - PlayerEtcItemManager.GetEtcItemIndex(122);
					if(remain <= 0) {
						remain = 0;
					}
					_matNoticePopup.lbl_ItemRemainCnt.text = "부족한갯수 : " + remain;
					_matNoticePopup.lbl_MatBuyPrice.text = "x " + remain * 6;
				} else if(ButtonFlow == 2) {
					_matNoticePopup.lbl_ItemName.text = "[느티나무]";
					_matNoticePopup.lbl_ItemDropPlace.text = "획득방법 : 느티나무 채집";
					int remain = CraftWearList.GetNeedMat02_Wear(tempItemIndex) - TreeManager.GetTreeCount(5);
					if(remain <= 0) {
						remain = 0;
					}
					_matNoticePopup.lbl_ItemRemainCnt.text = "부족한갯수 : " + remain;
					_matNoticePopup.lbl_MatBuyPrice.text = "x " + remain * 6;
				}
				break;
			// Both slots read the etc inventory, with item 5 at multiplier 5 and item 132 at
			// multiplier 1. For slot 2 the price therefore equals the shortage.
			case 171: // 차이르 라일라 갑
				if(ButtonFlow == 1) {
					_matNoticePopup.lbl_ItemName.text = "[다일의이빨]";
					_matNoticePopup.lbl_ItemDropPlace.text = "획득방법 : 다일 퇴치";
					int remain = CraftWearList.GetNeedMat01_Wear(tempItemIndex) - PlayerEtcItemManager.GetEtcItemIndex(5);
					if(remain <= 0) {
						remain = 0;
					}
					_matNoticePopup.lbl_ItemRemainCnt.text = "부족한갯수 : " + remain;
					_matNoticePopup.lbl_MatBuyPrice.text = "x " + remain * 5;
				} else if(ButtonFlow == 2) {
					_matNoticePopup.lbl_ItemName.text = "[쇠조각]";
					_matNoticePopup.lbl_ItemDropPlace.text = "획득방법 : 장비상인";
					int remain = CraftWearList.GetNeedMat02_Wear(tempItemIndex) - PlayerEtcItemManager.GetEtcItemIndex(132);
					if(remain <= 0) {
						remain = 0;
					}
					_matNoticePopup.lbl_ItemRemainCnt.text = "부족한갯수 : " + remain;
					_matNoticePopup.lbl_MatBuyPrice.text = "x " + remain * 1;
				}
				break;
			// Slot 1 moves to etc item 8 at multiplier 7. Slot 2 is the same as in case 171.
			case 172: //차이 라일라 갑
				if(ButtonFlow == 1) {
					_matNoticePopup.lbl_ItemName.text = "[라미붕대]";
					_matNoticePopup.lbl_ItemDropPlace.text = "획득방법 : 라미 퇴치";
					int remain = CraftWearList.GetNeedMat01_Wear(tempItemIndex) - PlayerEtcItemManager.GetEtcItemIndex(8);
					if(remain <= 0) {
						remain = 0;
					}
					_matNoticePopup.lbl_ItemRemainCnt.text = "부족한갯수 : " + remain;
					_matNoticePopup.lbl_MatBuyPrice.text = "x " + remain * 7;
				} else if(ButtonFlow == 2) {
					_matNoticePopup.lbl_ItemName.text = "[쇠조각]";
					_matNoticePopup.lbl_ItemDropPlace.text = "획득방법 : 장비상인";
					int remain = CraftWearList.GetNeedMat02_Wear(tempItemIndex) - PlayerEtcItemManager.GetEtcItemIndex(132);
					if(remain <= 0) {
						remain = 0;
					}
					_matNoticePopup.lbl_ItemRemainCnt.text = "부족한갯수 : " + remain;
					_matNoticePopup.lbl_MatBuyPrice.text = "x " + remain * 1;
				}
				break;
			// Slot 1 is etc item 11 at multiplier 8. Slot 2 is again etc item 132 at multiplier 1.
			case 173: //차이츠 라일라 갑
				if(ButtonFlow == 1) {
					_matNoticePopup.lbl_ItemName.text = "[몽크머리띠]";
					_matNoticePopup.lbl_ItemDropPlace.text = "획득방법 : 몽크 퇴치";
					int remain = CraftWearList.GetNeedMat01_Wear(tempItemIndex) - PlayerEtcItemManager.GetEtcItemIndex(11);
					if(remain <= 0) {
						remain = 0;
					}
					_matNoticePopup.lbl_ItemRemainCnt.text = "부족한갯수 : " + remain;
					_matNoticePopup.lbl_MatBuyPrice.text = "x " + remain * 8;
				} else if(ButtonFlow == 2) {
					_matNoticePopup.lbl_ItemName.text = "[쇠조각]";
					_matNoticePopup.lbl_ItemDropPlace.text = "획득방법 : 장비상인";
					int remain = CraftWearList.GetNeedMat02_Wear(tempItemIndex) - PlayerEtcItemManager.GetEtcItemIndex(132);
					if(remain <= 0) {
						remain = 0;
					}
					_matNoticePopup.lbl_ItemRemainCnt.text = "부족한갯수 : " + remain;
					_matNoticePopup.lbl_MatBuyPrice.text = "x " + remain * 1;
				}
				break;


			// Mirrors case 22: etc item 121 at multiplier 3 and tree type 3 at multiplier 4.
			case 202:  // 차이르 카바 갑
				if(ButtonFlow == 1) {
					_matNoticePopup.lbl_ItemName.text = "[하급가죽]";
					_matNoticePopup.lbl_ItemDropPlace.text = "획득방법 : 하급 몬스터들";
					int remain = CraftWearList.GetNeedMat01_Wear(tempItemIndex) - PlayerEtcItemManager.GetEtcItemIndex(121);
					if(remain <= 0) {
						remain = 0;
					}
					_matNoticePopup.lbl_ItemRemainCnt.text = "부족한갯수 : " + remain;
					_matNoticePopup.lbl_MatBuyPrice.text = "x " + remain * 3;
				} else if(ButtonFlow == 2) {
					_matNoticePopup.lbl_ItemName.text = "[소나무]";
					_matNoticePopup.lbl_ItemDropPlace.text = "획득방법 : 소나무 채집";
					int remain = CraftWearList.GetNeedMat02_Wear(tempItemIndex) - TreeManager.GetTreeCount(3);
					if(remain <= 0) {
						remain = 0;
					}
					_matNoticePopup.lbl_ItemRemainCnt.text = "부족한갯수 : " + remain;
					_matNoticePopup.lbl_MatBuyPrice.text = "x " + remain * 4;
				}
				break;

			// Slot 2 is etc item 18 at multiplier 23, the largest on this tab, so 2 missing shows
			// "x 46".
			case 203:
				if(ButtonFlow == 1) {
					_matNoticePopup.lbl_ItemName.text = "[중급가죽]";
					_matNoticePopup.lbl_ItemDropPlace.text = "획득방법 : 중급 몬스터들";
					int remain = CraftWearList.GetNeedMat01_Wear(tempItemIndex) - PlayerEtcItemManager.GetEtcItemIndex(122);
					if(remain <= 0) {
						remain = 0;
					}
					_matNoticePopup.lbl_ItemRemainCnt.text = "부족한갯수 : " + remain;
					_matNoticePopup.lbl_MatBuyPrice.text = "x " + remain * 6;
				} else if(ButtonFlow == 2) {
					_matNoticePopup.lbl_ItemName.text = "[서큐버스퀸영혼]";
					_matNoticePopup.lbl_ItemDropPlace.text = "획득방법 : 서큐버스퀸 퇴치";
					int remain = CraftWearList.GetNeedMat02_Wear(tempItemIndex) - PlayerEtcItemManager.GetEtcItemIndex(18);
					if(remain <= 0) {
						remain = 0;
					}
					_matNoticePopup.lbl_ItemRemainCnt.text = "부족한갯수 : " + remain;
					_matNoticePopup.lbl_MatBuyPrice.text = "x " + remain * 23;
				}
				break;
			}
		} else if(Craft_Tap.m_iCurrentCraftTapIndex == 3) {


		} else if(Craft_Tap.m_iCurrentCraftTapIndex == 4) {
			// The tab 3 branch above is empty, so on that tab a click only shows the popup and
			// plays the sound, leaving the labels and the popup's ItemIndex and ButtonFlow as
			// before. Tab 4 reads consumable recipes from CraftUsedList.
			int tempItemIndex = ItemIndex;
			_matNoticePopup.ItemIndex = tempItemIndex;
			_matNoticePopup.ButtonFlow = ButtonFlow;
			switch(tempItemIndex) {
			// Slot 1 of every tab 4 case is etc item 131 at multiplier 1. Slot 2 here is etc item
			// 1 at multiplier 2.
			case 1:
				if(ButtonFlow == 1) {
					_matNoticePopup.lbl_ItemName.text = "[빈병]";
					_matNoticePopup.lbl_ItemDropPlace.text = "획득방법 : 잡화상점";
					int remain = CraftUsedList.GetNeedMat01_UsedItem(tempItemIndex) - PlayerEtcItemManager.GetEtcItemIndex(131);
					if(remain <= 0) {
						remain = 0;
					}
					_matNoticePopup.lbl_ItemRemainCnt.text = "부족한갯수 : " + remain;
					_matNoticePopup.lbl_MatBuyPrice.text = "x " + remain * 1;
				} else if(ButtonFlow == 2) {
					_matNoticePopup.lbl_ItemName.text = "[뚜벅잎]";
					_matNoticePopup.lbl_ItemDropPlace.text = "획득방법 : 뚜벅이 퇴치";
					int remain = CraftUsedList.GetNeedMat02_UsedItem(tempItemIndex) - PlayerEtcItemManager.GetEtcItemIndex(1);
					if(remain <= 0) {
						remain = 0;
					}
					_matNoticePopup.lbl_ItemRemainCnt.text = "부족한갯수 : " + remain;
					_matNoticePopup.lbl_MatBuyPrice.text = "x " + remain * 2;
				}
				break;

			// Slot 2 is fish 3 from FishManager at multiplier 5.
			case 2:
				if(ButtonFlow == 1) {
					_matNoticePopup.lbl_ItemName.text = "[빈병]";
					_matNoticePopup.lbl_ItemDropPlace.text = "획득방법 : 잡화상점";
					int remain = CraftUsedList.GetNeedMat01_UsedItem(tempItemIndex) - PlayerEtcItemManager.GetEtcItemIndex(131);
					if(remain <= 0) {
						remain = 0;
					}
					_matNoticePopup.lbl_ItemRemainCnt.text = "부족한갯수 : " + remain;
					_matNoticePopup.lbl_MatBuyPrice.text = "x " + remain * 1;
				} else if(ButtonFlow == 2) {
					_matNoticePopup.lbl_ItemName.text = "[붕어]";
					_matNoticePopup.lbl_ItemDropPlace.text = "획득방법 : 낚시";
					int remain = CraftUsedList.GetNeedMat02_UsedItem(tempItemIndex) - FishManager.GetFishCount(3);
					if(remain <= 0) {
						remain = 0;
					}
					_matNoticePopup.lbl_ItemRemainCnt.text = "부족한갯수 : " + remain;
					_matNoticePopup.lbl_MatBuyPrice.text = "x " + remain * 5;
				}
				break;

			// Slot 2 is fish 24 at multiplier 8, so 2 missing shows "x 16".
			case 3:
				if(ButtonFlow == 1) {
					_matNoticePopup.lbl_ItemName.text = "[빈병]";
					_matNoticePopup.lbl_ItemDropPlace.text = "획득방법 : 잡화상점";
					int remain = CraftUsedList.GetNeedMat01_UsedItem(tempItemIndex) - PlayerEtcItemManager.GetEtcItemIndex(131);
					if(remain <= 0) {
						remain = 0;
					}
					_matNoticePopup.lbl_ItemRemainCnt.text = "부족한갯수 : " + remain;
					_matNoticePopup.lbl_MatBuyPrice.text = "x " + remain * 1;
				} else if(ButtonFlow == 2) {
					_matNoticePopup.lbl_ItemName.text = "[장어]";
					_matNoticePopup.lbl_ItemDropPlace.text = "획득방법 : 낚시";
					int remain = CraftUsedList.GetNeedMat02_UsedItem(tempItemIndex) - FishManager.GetFishCount(24);
					if(remain <= 0) {
						remain = 0;
					}
					_matNoticePopup.lbl_ItemRemainCnt.text = "부족한갯수 : " + remain;
					_matNoticePopup.lbl_MatBuyPrice.text = "x " + remain * 8;
				}
				break;
			// Slot 2 is fish 43 at multiplier 11. A need of 4 with 1 held shows 3 and "x 33".
			case 32:
				if(ButtonFlow == 1) {
					_matNoticePopup.lbl_ItemName.text = "[빈병]";
					_matNoticePopup.lbl_ItemDropPlace.text = "획득방법 : 잡화상점";
					int remain = CraftUsedList.GetNeedMat01_UsedItem(tempItemIndex) - PlayerEtcItemManager.GetEtcItemIndex(131);
					if(remain <= 0) {
						remain = 0;
					}
					_matNoticePopup.lbl_ItemRemainCnt.text = "부족한갯수 : " + remain;
					_matNoticePopup.lbl_MatBuyPrice.text = "x " + remain * 1;
				} else if(ButtonFlow == 2) {
					_matNoticePopup.lbl_ItemName.text = "[가물치]";
					_matNoticePopup.lbl_ItemDropPlace.text = "획득방법 : 낚시";
					int remain = CraftUsedList.GetNeedMat02_UsedItem(tempItemIndex) - FishManager.GetFishCount(43);
					if(remain <= 0) {
						remain = 0;
					}
					_matNoticePopup.lbl_ItemRemainCnt.text = "부족한갯수 : " + remain;
					_matNoticePopup.lbl_MatBuyPrice.text = "x " + remain * 11;
				}
				break;
			}
		} else if(Craft_Tap.m_iCurrentCraftTapIndex == 5) {

			// Tab 5 takes needs from CraftEtcList, and each case handles only slot 1. ButtonFlow 2
			// or 3 on this tab copies into the popup but writes no labels.
			int tempItemIndex = ItemIndex;
			_matNoticePopup.ItemIndex = tempItemIndex;
			_matNoticePopup.ButtonFlow = ButtonFlow;
			switch(tempItemIndex) {
			// Holding is etc item 141 at multiplier 12.
			case 142:
				if(ButtonFlow == 1) {
					_matNoticePopup.lbl_ItemName.text = "[동열쇠]";
					_matNoticePopup.lbl_ItemDropPlace.text = "획득방법 : 퀘스트, 정예몬스터등";
					int remain = CraftEtcList.GetNeedMat01_EtcItem(tempItemIndex) - PlayerEtcItemManager.GetEtcItemIndex(141);
					if(remain <= 0) {
						remain = 0;
					}
					_matNoticePopup.lbl_ItemRemainCnt.text = "부족한갯수 : " + remain;
					_matNoticePopup.lbl_MatBuyPrice.text = "x " + remain * 12;
				}
				break;
			// Holding is etc item 142 at multiplier 25, so 2 missing shows "x 50".
			case 143:
				if(ButtonFlow == 1) {
					_matNoticePopup.lbl_ItemName.text = "[은열쇠]";
					_matNoticePopup.lbl_ItemDropPlace.text = "획득방법 : 제작, 비밀상점등";
					int remain = CraftEtcList.GetNeedMat01_EtcItem(tempItemIndex) - PlayerEtcItemManager.GetEtcItemIndex(142);
					if(remain <= 0) {
						remain = 0;
					}
					_matNoticePopup.lbl_ItemRemainCnt.text = "부족한갯수 : " + remain;
					_matNoticePopup.lbl_MatBuyPrice.text = "x " + remain * 25;
				}
				break;
			// The recipe id and the material id differ: recipe 122 counts etc item 121 at
			// multiplier 3, the same rate that material has on tab 2.
			case 122:
				if(ButtonFlow == 1) {
					_matNoticePopup.lbl_ItemName.text = "[하급가죽]";
					_matNoticePopup.lbl_ItemDropPlace.text = "획득방법 : 하급 몬스터들";
					int remain = CraftEtcList.GetNeedMat01_EtcItem(tempItemIndex) - PlayerEtcItemManager.GetEtcItemIndex(121);
					if(remain <= 0) {
						remain = 0;
					}
					_matNoticePopup.lbl_ItemRemainCnt.text = "부족한갯수 : " + remain;
					_matNoticePopup.lbl_MatBuyPrice.text = "x " + remain * 3;
				}
				break;
			// Recipe 123 counts etc item 122 at multiplier 6, matching that material's rate on tab
			// 2.
			case 123:
				if(ButtonFlow == 1) {
					_matNoticePopup.lbl_ItemName.text = "[중급가죽]";
					_matNoticePopup.lbl_ItemDropPlace.text = "획득방법 : 중급 몬스터들";
					int remain = CraftEtcList.GetNeedMat01_EtcItem(tempItemIndex) - PlayerEtcItemManager.GetEtcItemIndex(122);
					if(remain <= 0) {
						remain = 0;
					}
					_matNoticePopup.lbl_ItemRemainCnt.text = "부족한갯수 : " + remain;
					_matNoticePopup.lbl_MatBuyPrice.text = "x " + remain * 6;
				}
				break;
			// Recipe 126 counts etc item 125 at multiplier 3, matching tab 1's rate for that
			// material.
			case 126:
				if(ButtonFlow == 1) {
					_matNoticePopup.lbl_ItemName.text = "[하급칼날]";
					_matNoticePopup.lbl_ItemDropPlace.text = "획득방법 : 하급 몬스터들";
					int remain = CraftEtcList.GetNeedMat01_EtcItem(tempItemIndex) - PlayerEtcItemManager.GetEtcItemIndex(125);
					if(remain <= 0) {
						remain = 0;
					}
					_matNoticePopup.lbl_ItemRemainCnt.text = "부족한갯수 : " + remain;
					_matNoticePopup.lbl_MatBuyPrice.text = "x " + remain * 3;
				}
				break;
			// Recipe 127 counts etc item 126 at multiplier 6. An id outside these six cases falls
			// through the switch and leaves the labels unchanged.
			case 127:
				if(ButtonFlow == 1) {
					_matNoticePopup.lbl_ItemName.text = "[중급칼날]";
					_matNoticePopup.lbl_ItemDropPlace.text = "획득방법 : 중급 몬스터들";
					int remain = CraftEtcList.GetNeedMat01_EtcItem(tempItemIndex) - PlayerEtcItemManager.GetEtcItemIndex(126);
					if(remain <= 0) {
						remain = 0;
					}
					_matNoticePopup.lbl_ItemRemainCnt.text = "부족한갯수 : " + remain;
					_matNoticePopup.lbl_MatBuyPrice.text = "x " + remain * 6;
				}
				break;
			}
		}
	}
}
