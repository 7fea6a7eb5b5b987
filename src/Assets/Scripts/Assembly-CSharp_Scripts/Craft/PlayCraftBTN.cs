/*
 * Turns one press of the craft button into a single craft attempt for whichever tab and list entry
 * is selected, both read from static fields on Craft_Tap and the per-list button classes. For the
 * chosen recipe it reads the player's material counts from several item managers. It compares them
 * and Global.MY_GOLD against recipe values served by static methods on the matching list class,
 * and returns early with a red toast on any shortfall. On success it writes the reduced counts
 * back, charges the price through CommonInfo, records the crafted item, refreshes the list
 * instance and shows a blue toast. Weapons and wear are made once each, consumables and materials
 * repeatedly, and every successful path ends in a shared sound and image step.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;


/// <summary>
/// Unity component whose inspector fields point at the four craft list instances, the two feedback
/// images and two shared managers; between clicks it keeps no state of its own except the three
/// scratch counters, which each recipe overwrites before reading.
/// </summary>
public class PlayCraftBTN : MonoBehaviour {


	/// <summary>
	/// Instance of the weapon list, used here only for InitMaterials and its g_CraftComplete array;
	/// the weapon quantities and prices come from static CraftWeaponList methods instead, so the
	/// instance and the static recipe data have to describe the same weapon numbers.
	/// </summary>
	public CraftWeaponList m_craftWeaponList;
	/// <summary>
	/// Wear list instance, used the same way as the weapon list: InitMaterials after a craft and
	/// g_CraftComplete indexed directly by the wear number.
	/// </summary>
	public CraftWearList m_craftWearList;
	/// <summary>
	/// Consumable list instance; only InitMaterials is called on it, because consumables have no
	/// one-time completion marker.
	/// </summary>
	public CraftUsedList m_craftUsedList;
	/// <summary>
	/// Material list instance for tab 5; as with the consumable list, only InitMaterials is called
	/// on it.
	/// </summary>
	public CraftEtcList m_craftEtcList;
	/// <summary>
	/// Switched on after every successful craft on any tab; nothing in this class switches it off
	/// again.
	/// </summary>
	public GameObject g_InvenNewImage;
	/// <summary>
	/// Switched off and then on at the end of a successful craft so that it is re-enabled even when
	/// it is already active.
	/// </summary>
	public GameObject g_CraftSuccessImage;
	
	/// <summary>
	/// Receives the negated price through SetGold after each successful craft; the affordability
	/// test itself reads Global.MY_GOLD, not this object.
	/// </summary>
	public CommonInfo _commonInfo;
	/// <summary>
	/// Used only by the consumable tab, which calls UsedItemQuickRefash once a potion count has
	/// been raised.
	/// </summary>
	public QuickSlotManager _quickSlotManager;
	
	/// <summary>
	/// Scratch holder for the first material count of the current recipe; each case overwrites it
	/// before reading it, and the deduction later in the same case reuses this value, so nothing
	/// left over from an earlier click matters.
	/// </summary>
	int haveMat01;
	/// <summary>
	/// Second material count, handled like haveMat01; the tab 5 recipes never touch it because each
	/// takes a single material.
	/// </summary>
	int haveMat02;
	/// <summary>
	/// Third material count, set and read only by weapon cases 61 and 62, the only three-material
	/// recipes in this class.
	/// </summary>
	int haveMat03;
	
	/// <summary>
	/// Forwards to SetClick with no extra logic, so a craft can be started either through this
	/// handler or by calling the public SetClick directly.
	/// </summary>
	void OnClick()
	{

		SetClick ();

	}
	
	
	/// <summary>
	/// Inside every recipe the order is fixed: the already-crafted check (weapons and wear only),
	/// then the material check, then the gold check, then deductions and rewards. Each failed check
	/// shows a red toast and returns, which skips the feedback at the end of this method; a success
	/// breaks out of its switch and falls through to that feedback.
	/// </summary>
	public void SetClick()
	{


		// The tab index picks the selection field and recipe family: 1 weapons, 2 wear, 3 an empty
		// branch, 4 consumables, 5 materials.
		if(Craft_Tap.m_iCurrentCraftTapIndex == 1)
		{
			// A selection of zero or below means no weapon entry is picked.
			if(CraftWeaponLstBTN.m_iCraftWeaponSelectIndx <= 0)
			{
				// Leaves before any count or gold is read, so an empty selection costs nothing and
				// shows no toast.
				return;
			}
			
			// The selected index doubles as the weapon number passed to PlayerWeaponManager,
			// CraftWeaponList, g_CraftComplete and UI_Inventory.GetInvenWeaponName, so inside each
			// case the same number must appear in all of them.
			switch(CraftWeaponLstBTN.m_iCraftWeaponSelectIndx)
			{
			// Weapon 1 takes etc item 125 and rock 1. A GetWeaponIndex value of 1 or more counts
			// as already owned, and a successful craft in this case sets it to 1.
			case 1:
				
				//  1. 낡은대검
				
				// 이미 제작된걸 다시 제작하려는 경우.
				if(PlayerWeaponManager.GetWeaponIndex(1) >= 1)
				{
					// Shown when the weapon is already owned; at this point nothing has been read
					// or deducted.
					GlobalToast.Instance.ShowGlobalToast(121,"이미 제작하였습니다", "red");
					// Returning here rather than breaking keeps the success sound and images from
					// playing for a refused craft.
					return;
				}
				else
				{
					
					// Etc item 125 is the first material for weapons 1, 21, 22, 23, 111, 112, 161,
					// 162, 211 and 212. The deduction below writes an absolute count of have minus
					// need, so holding 8 with a need of 5 stores 3; it relies on this read still
					// being current.
					haveMat01 = PlayerEtcItemManager.GetEtcItemIndex(125);
					// Rock counts live in RockManager, a separate store from the etc items, so the
					// two reads and the two later writes go to different managers.
					haveMat02 = RockManager.GetRockCount(1);
					

					
					//필요 재료 체크
					if(haveMat01 < CraftWeaponList.GetNeedMat01_Weapon(1) || haveMat02 < CraftWeaponList.GetNeedMat02_Weapon(1))
					{
						// Either material being short on its own lands here. This test runs before
						// the gold test, so a player short on both sees only this message; holding
						// 2 of a material when 3 are needed stops here even with plenty of gold.
						GlobalToast.Instance.ShowGlobalToast(121,"재료가 부족합니다", "red");
						// Nothing has been written yet when this return runs, so a shortfall
						// leaves counts and gold unchanged.
						return;
					}
					//골드 부족 체크
					else if(Global.MY_GOLD < CraftWeaponList.GetCraftPrice_Weapon(1))
					{
						// Reached only when both materials suffice. The comparison is <, so gold
						// exactly equal to the price passes; 100 gold against a price of 100 goes
						// on to craft.
						GlobalToast.Instance.ShowGlobalToast(121,"골드가 부족합니다", "red");
						// Materials were only read, not changed, by this point, so a gold
						// shortfall also leaves every count as it was.
						return;
					}
					//제작.
					else
					{
						//재료 차감.
						PlayerEtcItemManager.SetEtcItemIndex(125, haveMat01 - CraftWeaponList.GetNeedMat01_Weapon(1));
						
						//재료 차감.
						RockManager.SetRockCount(1, haveMat02 - CraftWeaponList.GetNeedMat02_Weapon(1));
						
						// 골드 차감
						_commonInfo.SetGold(-CraftWeaponList.GetCraftPrice_Weapon(1));
						
						// Called after the material counts and gold have been updated, and before
						// SetWeaponIndex marks the weapon as owned.
						m_craftWeaponList.InitMaterials();
						// g_CraftComplete is indexed by the weapon number itself, so entry 1 here
						// belongs to weapon 1 rather than to the first list slot.
						m_craftWeaponList.g_CraftComplete[1].SetActive(true);
						
						// Writes the value 1 that the check at the top of this case compares
						// against, so a second press on the same weapon is refused with the
						// already-crafted toast.
						PlayerWeaponManager.SetWeaponIndex(1, 1);
						
						// The toast text is built from the weapon name array at the same index, so
						// that array also needs an entry for every weapon number in this switch.
						GlobalToast.Instance.ShowGlobalToast(121,UI_Inventory.GetInvenWeaponName[1] + " 제작하였습니다!", "blue");
					}
				}
				// Leaves the switch and continues to the sound and image feedback at the end of
				// SetClick.
				break;
				
				
				
			// Weapon 21 uses exactly the same two materials as weapon 1, etc item 125 and rock 1;
			// only the quantities and price fetched for 21 differ.
			case 21:
				
				//  21. 낡은도끼
				
				// 이미 제작된걸 다시 제작하려는 경우.
				if(PlayerWeaponManager.GetWeaponIndex(21) >= 1)
				{
					GlobalToast.Instance.ShowGlobalToast(121,"이미 제작하였습니다", "red");
					return;
				}
				else
				{
					
					haveMat01 = PlayerEtcItemManager.GetEtcItemIndex(125);
					// Same rock id as weapon 1, so crafting either weapon lowers the stock
					// available to the other.
					haveMat02 = RockManager.GetRockCount(1);
					

					
					//필요 재료 체크
					if(haveMat01 < CraftWeaponList.GetNeedMat01_Weapon(21) || haveMat02 < CraftWeaponList.GetNeedMat02_Weapon(21))
					{
						GlobalToast.Instance.ShowGlobalToast(121,"재료가 부족합니다", "red");
						return;
					}
					//골드 부족 체크
					else if(Global.MY_GOLD < CraftWeaponList.GetCraftPrice_Weapon(21))
					{
						GlobalToast.Instance.ShowGlobalToast(121,"골드가 부족합니다", "red");
						return;
					}
					//제작.
					else
					{
						//재료 차감.
						PlayerEtcItemManager.SetEtcItemIndex(125, haveMat01 - CraftWeaponList.GetNeedMat01_Weapon(21));
						
						//재료 차감.
						RockManager.SetRockCount(1, haveMat02 - CraftWeaponList.GetNeedMat02_Weapon(21));
						
						// 골드 차감
						_commonInfo.SetGold(-CraftWeaponList.GetCraftPrice_Weapon(21));
						
						m_craftWeaponList.InitMaterials();
						m_craftWeaponList.g_CraftComplete[21].SetActive(true);
						
						PlayerWeaponManager.SetWeaponIndex(21, 1);
						
						GlobalToast.Instance.ShowGlobalToast(121,UI_Inventory.GetInvenWeaponName[21] + " 제작하였습니다!", "blue");
					}
				}
				break;
				
			// Weapon 22 switches the second material to rock 2, for the read and for the
			// write-back alike.
			case 22:
				
				//  22. 강철도끼
				
				// 이미 제작된걸 다시 제작하려는 경우.
				if(PlayerWeaponManager.GetWeaponIndex(22) >= 1)
				{
					GlobalToast.Instance.ShowGlobalToast(121,"이미 제작하였습니다", "red");
					return;
				}
				else
				{
					
					haveMat01 = PlayerEtcItemManager.GetEtcItemIndex(125);
					// The deduction in this case writes rock 2 as well, computed from this value;
					// the read and the write must name the same rock id.
					haveMat02 = RockManager.GetRockCount(2);
					
					//필요 재료 체크
					if(haveMat01 < CraftWeaponList.GetNeedMat01_Weapon(22) || haveMat02 < CraftWeaponList.GetNeedMat02_Weapon(22))
					{
						GlobalToast.Instance.ShowGlobalToast(121,"재료가 부족합니다", "red");
						return;
					}
					//골드 부족 체크
					else if(Global.MY_GOLD < CraftWeaponList.GetCraftPrice_Weapon(22))
					{
						GlobalToast.Instance.ShowGlobalToast(121,"골드가 부족합니다", "red");
						return;
					}
					//제작.
					else
					{
						//재료 차감.
						PlayerEtcItemManager.SetEtcItemIndex(125, haveMat01 - CraftWeaponList.GetNeedMat01_Weapon(22));
						
						//재료 차감.
						RockManager.SetRockCount(2, haveMat02 - CraftWeaponList.GetNeedMat02_Weapon(22));
						
						// 골드 차감
						_commonInfo.SetGold(-CraftWeaponList.GetCraftPrice_Weapon(22));
						
						m_craftWeaponList.InitMaterials();
						m_craftWeaponList.g_CraftComplete[22].SetActive(true);
						
						PlayerWeaponManager.SetWeaponIndex(22, 1);
						
						GlobalToast.Instance.ShowGlobalToast(121,UI_Inventory.GetInvenWeaponName[22] + " 제작하였습니다!", "blue");
					}
				}
				break;
				
			// Weapon 23's second material is etc item 12, so both deductions go through
			// PlayerEtcItemManager instead of one going to RockManager.
			case 23:
				
				//  23. 블러드도끼
				
				// 이미 제작된걸 다시 제작하려는 경우.
				if(PlayerWeaponManager.GetWeaponIndex(23) >= 1)
				{
					GlobalToast.Instance.ShowGlobalToast(121,"이미 제작하였습니다", "red");
					return;
				}
				else
				{
					
					haveMat01 = PlayerEtcItemManager.GetEtcItemIndex(125);
					// Also read from the etc item store; the two ids differ, so writing item 125
					// first cannot disturb the count held for item 12.
					haveMat02 = PlayerEtcItemManager.GetEtcItemIndex(12);
					
					//필요 재료 체크
					if(haveMat01 < CraftWeaponList.GetNeedMat01_Weapon(23) || haveMat02 < CraftWeaponList.GetNeedMat02_Weapon(23))
					{
						GlobalToast.Instance.ShowGlobalToast(121,"재료가 부족합니다", "red");
						return;
					}
					//골드 부족 체크
					else if(Global.MY_GOLD < CraftWeaponList.GetCraftPrice_Weapon(23))
					{
						GlobalToast.Instance.ShowGlobalToast(121,"골드가 부족합니다", "red");
						return;
					}
					//제작.
					else
					{
						//재료 차감.
						PlayerEtcItemManager.SetEtcItemIndex(125, haveMat01 - CraftWeaponList.GetNeedMat01_Weapon(23));
						
						//재료 차감.
						PlayerEtcItemManager.SetEtcItemIndex(12, haveMat02 - CraftWeaponList.GetNeedMat02_Weapon(23));
						
						// 골드 차감
						_commonInfo.SetGold(-CraftWeaponList.GetCraftPrice_Weapon(23));
						
						m_craftWeaponList.InitMaterials();
						m_craftWeaponList.g_CraftComplete[23].SetActive(true);
						
						PlayerWeaponManager.SetWeaponIndex(23, 1);
						
						GlobalToast.Instance.ShowGlobalToast(121,UI_Inventory.GetInvenWeaponName[23] + " 제작하였습니다!", "blue");
					}
				}
				break;
				
				
			// Weapon 41 moves the first material to etc item 126, which the material tab's case
			// 126 produces from item 125, and pairs it with rock 3.
			case 41:
				
				//  41. 낡은창
				
				// 이미 제작된걸 다시 제작하려는 경우.
				if(PlayerWeaponManager.GetWeaponIndex(41) >= 1)
				{
					GlobalToast.Instance.ShowGlobalToast(121,"이미 제작하였습니다", "red");
					return;
				}
				else
				{
					
					haveMat01 = PlayerEtcItemManager.GetEtcItemIndex(126);
					// Rock 3 is read here and written back with SetRockCount(3, ...) once both
					// checks pass.
					haveMat02 = RockManager.GetRockCount(3);
					
					//필요 재료 체크
					if(haveMat01 < CraftWeaponList.GetNeedMat01_Weapon(41) || haveMat02 < CraftWeaponList.GetNeedMat02_Weapon(41))
					{
						GlobalToast.Instance.ShowGlobalToast(121,"재료가 부족합니다", "red");
						return;
					}
					//골드 부족 체크
					else if(Global.MY_GOLD < CraftWeaponList.GetCraftPrice_Weapon(41))
					{
						GlobalToast.Instance.ShowGlobalToast(121,"골드가 부족합니다", "red");
						return;
					}
					//제작.
					else
					{
						//재료 차감.
						PlayerEtcItemManager.SetEtcItemIndex(126, haveMat01 - CraftWeaponList.GetNeedMat01_Weapon(41));
						
						//재료 차감.
						RockManager.SetRockCount(3, haveMat02 - CraftWeaponList.GetNeedMat02_Weapon(41));
						
						// 골드 차감
						_commonInfo.SetGold(-CraftWeaponList.GetCraftPrice_Weapon(41));
						
						m_craftWeaponList.InitMaterials();
						m_craftWeaponList.g_CraftComplete[41].SetActive(true);
						
						PlayerWeaponManager.SetWeaponIndex(41, 1);
						
						GlobalToast.Instance.ShowGlobalToast(121,UI_Inventory.GetInvenWeaponName[41] + " 제작하였습니다!", "blue");
					}
				}
				break;
				
			// Weapon 42 takes the same pair as weapon 41, etc item 126 and rock 3, with its own
			// quantities and price.
			case 42:
				
				//  42. 더블스팀창
				
				// 이미 제작된걸 다시 제작하려는 경우.
				if(PlayerWeaponManager.GetWeaponIndex(42) >= 1)
				{
					GlobalToast.Instance.ShowGlobalToast(121,"이미 제작하였습니다", "red");
					return;
				}
				else
				{
					
					haveMat01 = PlayerEtcItemManager.GetEtcItemIndex(126);
					// Shares rock 3 with weapon 41, so the two weapons draw on one stock.
					haveMat02 = RockManager.GetRockCount(3);
					
					//필요 재료 체크
					if(haveMat01 < CraftWeaponList.GetNeedMat01_Weapon(42) || haveMat02 < CraftWeaponList.GetNeedMat02_Weapon(42))
					{
						GlobalToast.Instance.ShowGlobalToast(121,"재료가 부족합니다", "red");
						return;
					}
					//골드 부족 체크
					else if(Global.MY_GOLD < CraftWeaponList.GetCraftPrice_Weapon(42))
					{
						GlobalToast.Instance.ShowGlobalToast(121,"골드가 부족합니다", "red");
						return;
					}
					//제작.
					else
					{
						//재료 차감.
						PlayerEtcItemManager.SetEtcItemIndex(126, haveMat01 - CraftWeaponList.GetNeedMat01_Weapon(42));
						
						//재료 차감.
						RockManager.SetRockCount(3, haveMat02 - CraftWeaponList.GetNeedMat02_Weapon(42));
						
						// 골드 차감
						_commonInfo.SetGold(-CraftWeaponList.GetCraftPrice_Weapon(42));
						
						m_craftWeaponList.InitMaterials();
						m_craftWeaponList.g_CraftComplete[42].SetActive(true);
						
						PlayerWeaponManager.SetWeaponIndex(42, 1);
						
						GlobalToast.Instance.ShowGlobalToast(121,UI_Inventory.GetInvenWeaponName[42] + " 제작하였습니다!", "blue");
					}
				}
				break;
				
			// Weapon 43 pairs etc item 126 with fish 26 from FishManager; it is the only weapon
			// recipe here that consumes a fish count.
			case 43:
				
				//  43. 티타늄창
				
				// 이미 제작된걸 다시 제작하려는 경우.
				if(PlayerWeaponManager.GetWeaponIndex(43) >= 1)
				{
					GlobalToast.Instance.ShowGlobalToast(121,"이미 제작하였습니다", "red");
					return;
				}
				else
				{
					
					haveMat01 = PlayerEtcItemManager.GetEtcItemIndex(126);
					// The fish count is written back through FishManager.SetFishCount with the
					// same id after both checks pass.
					haveMat02 = FishManager.GetFishCount(26);
					
					//필요 재료 체크
					if(haveMat01 < CraftWeaponList.GetNeedMat01_Weapon(43) || haveMat02 < CraftWeaponList.GetNeedMat02_Weapon(43))
					{
						GlobalToast.Instance.ShowGlobalToast(121,"재료가 부족합니다", "red");
						return;
					}
					//골드 부족 체크
					else if(Global.MY_GOLD < CraftWeaponList.GetCraftPrice_Weapon(43))
					{
						GlobalToast.Instance.ShowGlobalToast(121,"골드가 부족합니다", "red");
						return;
					}
					//제작.
					else
					{
						//재료 차감.
						PlayerEtcItemManager.SetEtcItemIndex(126, haveMat01 - CraftWeaponList.GetNeedMat01_Weapon(43));
						
						//재료 차감.
						FishManager.SetFishCount(26, haveMat02 - CraftWeaponList.GetNeedMat02_Weapon(43));
						
						// 골드 차감
						_commonInfo.SetGold(-CraftWeaponList.GetCraftPrice_Weapon(43));
						
						m_craftWeaponList.InitMaterials();
						m_craftWeaponList.g_CraftComplete[43].SetActive(true);
						
						PlayerWeaponManager.SetWeaponIndex(43, 1);
						
						GlobalToast.Instance.ShowGlobalToast(121,UI_Inventory.GetInvenWeaponName[43] + " 제작하였습니다!", "blue");
					}
				}
				break;
			// Weapon 61 is one of two three-material recipes: etc item 127 (produced by the
			// material tab's case 127), rock 4 and etc item 181, with the third need coming from
			// GetNeedMat03_Weapon.
			case 61:
				
				//  61. 조각상이지의금도끼
				
				// 이미 제작된걸 다시 제작하려는 경우.
				if(PlayerWeaponManager.GetWeaponIndex(61) >= 1)
				{
					GlobalToast.Instance.ShowGlobalToast(121,"이미 제작하였습니다", "red");
					return;
				}
				else
				{
					
					haveMat01 = PlayerEtcItemManager.GetEtcItemIndex(127);
					haveMat02 = RockManager.GetRockCount(4);
					// Only weapons 61 and 62 set haveMat03, and the check below requires all three
					// counts to meet their needs before any of them is reduced.
					haveMat03 = PlayerEtcItemManager.GetEtcItemIndex(181);
					
					//필요 재료 체크
					if(haveMat01 < CraftWeaponList.GetNeedMat01_Weapon(61) || haveMat02 < CraftWeaponList.GetNeedMat02_Weapon(61) || haveMat03 < CraftWeaponList.GetNeedMat03_Weapon(61))
					{
						// Any one of the three materials being short lands here, before gold is
						// looked at.
						GlobalToast.Instance.ShowGlobalToast(121,"재료가 부족합니다", "red");
						return;
					}
					//골드 부족 체크
					else if(Global.MY_GOLD < CraftWeaponList.GetCraftPrice_Weapon(61))
					{
						GlobalToast.Instance.ShowGlobalToast(121,"골드가 부족합니다", "red");
						return;
					}
					//제작.
					else
					{
						//재료 차감.
						PlayerEtcItemManager.SetEtcItemIndex(127, haveMat01 - CraftWeaponList.GetNeedMat01_Weapon(61));
						
						//재료 차감.
						RockManager.SetRockCount(4, haveMat02 - CraftWeaponList.GetNeedMat02_Weapon(61));
						
						//재료 차감
						PlayerEtcItemManager.SetEtcItemIndex(181, haveMat03 - CraftWeaponList.GetNeedMat03_Weapon(61));
						
						// 골드 차감
						_commonInfo.SetGold(-CraftWeaponList.GetCraftPrice_Weapon(61));
						
						// By this point all three material counts and the gold have been updated,
						// in that order.
						m_craftWeaponList.InitMaterials();
						m_craftWeaponList.g_CraftComplete[61].SetActive(true);
						
						PlayerWeaponManager.SetWeaponIndex(61, 1);
						
						GlobalToast.Instance.ShowGlobalToast(121,UI_Inventory.GetInvenWeaponName[61] + " 제작하였습니다!", "blue");
					}
				}
				break;

			// Weapon 62 mirrors weapon 61, with rock 5 and etc item 182 in place of rock 4 and etc
			// item 181.
			case 62:
				
				//  62. 요괴의영혼낫
				
				// 이미 제작된걸 다시 제작하려는 경우.
				if(PlayerWeaponManager.GetWeaponIndex(62) >= 1)
				{
					GlobalToast.Instance.ShowGlobalToast(121,"이미 제작하였습니다", "red");
					return;
				}
				else
				{
					
					haveMat01 = PlayerEtcItemManager.GetEtcItemIndex(127);
					haveMat02 = RockManager.GetRockCount(5);
					// Third material for weapon 62; it is written back to etc item 182 after the
					// checks, as item 181 is for weapon 61.
					haveMat03 = PlayerEtcItemManager.GetEtcItemIndex(182);
					
					//필요 재료 체크
					if(haveMat01 < CraftWeaponList.GetNeedMat01_Weapon(62) || haveMat02 < CraftWeaponList.GetNeedMat02_Weapon(62) || haveMat03 < CraftWeaponList.GetNeedMat03_Weapon(62))
					{
						GlobalToast.Instance.ShowGlobalToast(121,"재료가 부족합니다", "red");
						return;
					}
					//골드 부족 체크
					else if(Global.MY_GOLD < CraftWeaponList.GetCraftPrice_Weapon(62))
					{
						GlobalToast.Instance.ShowGlobalToast(121,"골드가 부족합니다", "red");
						return;
					}
					//제작.
					else
					{
						//재료 차감.
						PlayerEtcItemManager.SetEtcItemIndex(127, haveMat01 - CraftWeaponList.GetNeedMat01_Weapon(62));
						
						//재료 차감.
						RockManager.SetRockCount(5, haveMat02 - CraftWeaponList.GetNeedMat02_Weapon(62));
						
						//재료 차감
						PlayerEtcItemManager.SetEtcItemIndex(182, haveMat03 - CraftWeaponList.GetNeedMat03_Weapon(62));
						
						// 골드 차감
						_commonInfo.SetGold(-CraftWeaponList.GetCraftPrice_Weapon(62));
						
						m_craftWeaponList.InitMaterials();
						m_craftWeaponList.g_CraftComplete[62].SetActive(true);
						
						PlayerWeaponManager.SetWeaponIndex(62, 1);
						
						GlobalToast.Instance.ShowGlobalToast(121,UI_Inventory.GetInvenWeaponName[62] + " 제작하였습니다!", "blue");
					}
				}
				break;
			// Weapon 111 uses the same pair as weapon 22, etc item 125 and rock 2, but is a
			// separate entry with its own completion flag, quantities and price.
			case 111:
				
				// 111. 강철도끼_H
				
				// 이미 제작된걸 다시 제작하려는 경우.
				if(PlayerWeaponManager.GetWeaponIndex(111) >= 1)
				{
					GlobalToast.Instance.ShowGlobalToast(121,"이미 제작하였습니다", "red");
					return;
				}
				else
				{
					
					haveMat01 = PlayerEtcItemManager.GetEtcItemIndex(125);
					// Rock 2 is shared by weapons 22, 111, 161 and 211, so crafting one lowers the
					// stock left for the others.
					haveMat02 = RockManager.GetRockCount(2);
					
					//필요 재료 체크
					if(haveMat01 < CraftWeaponList.GetNeedMat01_Weapon(111) || haveMat02 < CraftWeaponList.GetNeedMat02_Weapon(111))
					{
						GlobalToast.Instance.ShowGlobalToast(121,"재료가 부족합니다", "red");
						return;
					}
					//골드 부족 체크
					else if(Global.MY_GOLD < CraftWeaponList.GetCraftPrice_Weapon(111))
					{
						GlobalToast.Instance.ShowGlobalToast(121,"골드가 부족합니다", "red");
						return;
					}
					//제작.
					else
					{
						//재료 차감.
						PlayerEtcItemManager.SetEtcItemIndex(125, haveMat01 - CraftWeaponList.GetNeedMat01_Weapon(111));
						
						//재료 차감.
						RockManager.SetRockCount(2, haveMat02 - CraftWeaponList.GetNeedMat02_Weapon(111));

						// 골드 차감
						_commonInfo.SetGold(-CraftWeaponList.GetCraftPrice_Weapon(111));
						
						m_craftWeaponList.InitMaterials();
						m_craftWeaponList.g_CraftComplete[111].SetActive(true);
						
						PlayerWeaponManager.SetWeaponIndex(111, 1);
						
						GlobalToast.Instance.ShowGlobalToast(121,UI_Inventory.GetInvenWeaponName[111] + " 제작하였습니다!", "blue");
					}
				}
				break;
			// Weapon 112 pairs etc item 125 with rock 5.
			case 112:
				
				// 112. 뉴블러드도끼
				
				// 이미 제작된걸 다시 제작하려는 경우.
				if(PlayerWeaponManager.GetWeaponIndex(112) >= 1)
				{
					GlobalToast.Instance.ShowGlobalToast(121,"이미 제작하였습니다", "red");
					return;
				}
				else
				{
					
					haveMat01 = PlayerEtcItemManager.GetEtcItemIndex(125);
					haveMat02 = RockManager.GetRockCount(5);
					
					//필요 재료 체크
					if(haveMat01 < CraftWeaponList.GetNeedMat01_Weapon(112) || haveMat02 < CraftWeaponList.GetNeedMat02_Weapon(112))
					{
						GlobalToast.Instance.ShowGlobalToast(121,"재료가 부족합니다", "red");
						return;
					}
					//골드 부족 체크
					else if(Global.MY_GOLD < CraftWeaponList.GetCraftPrice_Weapon(112))
					{
						GlobalToast.Instance.ShowGlobalToast(121,"골드가 부족합니다", "red");
						return;
					}
					//제작.
					else
					{
						//재료 차감.
						PlayerEtcItemManager.SetEtcItemIndex(125, haveMat01 - CraftWeaponList.GetNeedMat01_Weapon(112));
						
						//재료 차감.
						RockManager.SetRockCount(5, haveMat02 - CraftWeaponList.GetNeedMat02_Weapon(112));

						// 골드 차감
						_commonInfo.SetGold(-CraftWeaponList.GetCraftPrice_Weapon(112));
						
						m_craftWeaponList.InitMaterials();
						m_craftWeaponList.g_CraftComplete[112].SetActive(true);
						
						PlayerWeaponManager.SetWeaponIndex(112, 1);
						
						GlobalToast.Instance.ShowGlobalToast(121,UI_Inventory.GetInvenWeaponName[112] + " 제작하였습니다!", "blue");
					}
				}
				break;
			// Weapon 121 pairs etc item 126 with rock 9.
			case 121:
				
				// 121. 피닉스창
				
				// 이미 제작된걸 다시 제작하려는 경우.
				if(PlayerWeaponManager.GetWeaponIndex(121) >= 1)
				{
					GlobalToast.Instance.ShowGlobalToast(121,"이미 제작하였습니다", "red");
					return;
				}
				else
				{
					
					haveMat01 = PlayerEtcItemManager.GetEtcItemIndex(126);
					// Rock 9 is used by weapons 121, 171 and 221 only.
					haveMat02 = RockManager.GetRockCount(9);
					
					//필요 재료 체크
					if(haveMat01 < CraftWeaponList.GetNeedMat01_Weapon(121) || haveMat02 < CraftWeaponList.GetNeedMat02_Weapon(121))
					{
						GlobalToast.Instance.ShowGlobalToast(121,"재료가 부족합니다", "red");
						return;
					}
					//골드 부족 체크
					else if(Global.MY_GOLD < CraftWeaponList.GetCraftPrice_Weapon(121))
					{
						GlobalToast.Instance.ShowGlobalToast(121,"골드가 부족합니다", "red");
						return;
					}
					//제작.
					else
					{
						//재료 차감.
						PlayerEtcItemManager.SetEtcItemIndex(126, haveMat01 - CraftWeaponList.GetNeedMat01_Weapon(121));
						
						//재료 차감.
						RockManager.SetRockCount(9, haveMat02 - CraftWeaponList.GetNeedMat02_Weapon(121));

						// 골드 차감
						_commonInfo.SetGold(-CraftWeaponList.GetCraftPrice_Weapon(121));
						
						m_craftWeaponList.InitMaterials();
						m_craftWeaponList.g_CraftComplete[121].SetActive(true);
						
						PlayerWeaponManager.SetWeaponIndex(121, 1);
						
						GlobalToast.Instance.ShowGlobalToast(121,UI_Inventory.GetInvenWeaponName[121] + " 제작하였습니다!", "blue");
					}
				}
				break;
			// Weapon 161 repeats weapon 22's pair, etc item 125 and rock 2, as weapon 111 does.
			case 161:
				
				//  161. 강철도끼_I
				
				// 이미 제작된걸 다시 제작하려는 경우.
				if(PlayerWeaponManager.GetWeaponIndex(161) >= 1)
				{
					GlobalToast.Instance.ShowGlobalToast(121,"이미 제작하였습니다", "red");
					return;
				}
				else
				{
					
					haveMat01 = PlayerEtcItemManager.GetEtcItemIndex(125);
					haveMat02 = RockManager.GetRockCount(2);
					
					//필요 재료 체크
					if(haveMat01 < CraftWeaponList.GetNeedMat01_Weapon(161) || haveMat02 < CraftWeaponList.GetNeedMat02_Weapon(161))
					{
						GlobalToast.Instance.ShowGlobalToast(121,"재료가 부족합니다", "red");
						return;
					}
					//골드 부족 체크
					else if(Global.MY_GOLD < CraftWeaponList.GetCraftPrice_Weapon(161))
					{
						GlobalToast.Instance.ShowGlobalToast(121,"골드가 부족합니다", "red");
						return;
					}
					//제작.
					else
					{
						//재료 차감.
						PlayerEtcItemManager.SetEtcItemIndex(125, haveMat01 - CraftWeaponList.GetNeedMat01_Weapon(161));
						
						//재료 차감.
						RockManager.SetRockCount(2, haveMat02 - CraftWeaponList.GetNeedMat02_Weapon(161));

						// 골드 차감
						_commonInfo.SetGold(-CraftWeaponList.GetCraftPrice_Weapon(161));
						
						m_craftWeaponList.InitMaterials();
						m_craftWeaponList.g_CraftComplete[161].SetActive(true);
						
						PlayerWeaponManager.SetWeaponIndex(161, 1);
						
						GlobalToast.Instance.ShowGlobalToast(121,UI_Inventory.GetInvenWeaponName[161] + " 제작하였습니다!", "blue");
					}
				}
				break;
			// Weapon 162 repeats weapon 112's pair, etc item 125 and rock 5.
			case 162:

				//  162. 뉴블러드도끼_I
				
				// 이미 제작된걸 다시 제작하려는 경우.
				if(PlayerWeaponManager.GetWeaponIndex(162) >= 1)
				{
					GlobalToast.Instance.ShowGlobalToast(121,"이미 제작하였습니다", "red");
					return;
				}
				else
				{
					
					haveMat01 = PlayerEtcItemManager.GetEtcItemIndex(125);
					haveMat02 = RockManager.GetRockCount(5);
					
					//필요 재료 체크
					if(haveMat01 < CraftWeaponList.GetNeedMat01_Weapon(162) || haveMat02 < CraftWeaponList.GetNeedMat02_Weapon(162))
					{
						GlobalToast.Instance.ShowGlobalToast(121,"재료가 부족합니다", "red");
						return;
					}
					//골드 부족 체크
					else if(Global.MY_GOLD < CraftWeaponList.GetCraftPrice_Weapon(162))
					{
						GlobalToast.Instance.ShowGlobalToast(121,"골드가 부족합니다", "red");
						return;
					}
					//제작.
					else
					{
						//재료 차감.
						PlayerEtcItemManager.SetEtcItemIndex(125, haveMat01 - CraftWeaponList.GetNeedMat01_Weapon(162));
						
						//재료 차감.
						RockManager.SetRockCount(5, haveMat02 - CraftWeaponList.GetNeedMat02_Weapon(162));

						// 골드 차감
						_commonInfo.SetGold(-CraftWeaponList.GetCraftPrice_Weapon(162));
						
						m_craftWeaponList.InitMaterials();
						m_craftWeaponList.g_CraftComplete[162].SetActive(true);
						
						PlayerWeaponManager.SetWeaponIndex(162, 1);
						
						GlobalToast.Instance.ShowGlobalToast(121,UI_Inventory.GetInvenWeaponName[162] + " 제작하였습니다!", "blue");
					}
				}
				break;

			// Weapon 171 repeats weapon 121's pair, etc item 126 and rock 9. Weapon 171 and wear
			// 171 are separate entries, because this one is tracked through PlayerWeaponManager
			// and the other through PlayerWearManager.
			case 171:
				
				// 171. 피닉스창_I
				
				// 이미 제작된걸 다시 제작하려는 경우.
				if(PlayerWeaponManager.GetWeaponIndex(171) >= 1)
				{
					GlobalToast.Instance.ShowGlobalToast(121,"이미 제작하였습니다", "red");
					return;
				}
				else
				{
					
					haveMat01 = PlayerEtcItemManager.GetEtcItemIndex(126);
					haveMat02 = RockManager.GetRockCount(9);
					
					//필요 재료 체크
					if(haveMat01 < CraftWeaponList.GetNeedMat01_Weapon(171) || haveMat02 < CraftWeaponList.GetNeedMat02_Weapon(171))
					{
						GlobalToast.Instance.ShowGlobalToast(121,"재료가 부족합니다", "red");
						return;
					}
					//골드 부족 체크
					else if(Global.MY_GOLD < CraftWeaponList.GetCraftPrice_Weapon(171))
					{
						GlobalToast.Instance.ShowGlobalToast(121,"골드가 부족합니다", "red");
						return;
					}
					//제작.
					else
					{
						//재료 차감.
						PlayerEtcItemManager.SetEtcItemIndex(126, haveMat01 - CraftWeaponList.GetNeedMat01_Weapon(171));
						
						//재료 차감.
						RockManager.SetRockCount(9, haveMat02 - CraftWeaponList.GetNeedMat02_Weapon(171));
						
						// 골드 차감
						_commonInfo.SetGold(-CraftWeaponList.GetCraftPrice_Weapon(171));
						
						m_craftWeaponList.InitMaterials();
						m_craftWeaponList.g_CraftComplete[171].SetActive(true);
						
						PlayerWeaponManager.SetWeaponIndex(171, 1);
						
						GlobalToast.Instance.ShowGlobalToast(121,UI_Inventory.GetInvenWeaponName[171] + " 제작하였습니다!", "blue");
					}
				}
				break;

			// Weapon 211 repeats the pair used by weapons 22, 111 and 161: etc item 125 and rock
			// 2.
			case 211:
				
				// 211. 강철도끼_J
				
				// 이미 제작된걸 다시 제작하려는 경우.
				if(PlayerWeaponManager.GetWeaponIndex(211) >= 1)
				{
					GlobalToast.Instance.ShowGlobalToast(121,"이미 제작하였습니다", "red");
					return;
				}
				else
				{
					
					haveMat01 = PlayerEtcItemManager.GetEtcItemIndex(125);
					haveMat02 = RockManager.GetRockCount(2);
					
					//필요 재료 체크
					if(haveMat01 < CraftWeaponList.GetNeedMat01_Weapon(211) || haveMat02 < CraftWeaponList.GetNeedMat02_Weapon(211))
					{
						GlobalToast.Instance.ShowGlobalToast(121,"재료가 부족합니다", "red");
						return;
					}
					//골드 부족 체크
					else if(Global.MY_GOLD < CraftWeaponList.GetCraftPrice_Weapon(211))
					{
						GlobalToast.Instance.ShowGlobalToast(121,"골드가 부족합니다", "red");
						return;
					}
					//제작.
					else
					{
						//재료 차감.
						PlayerEtcItemManager.SetEtcItemIndex(125, haveMat01 - CraftWeaponList.GetNeedMat01_Weapon(211));
						
						//재료 차감.
						RockManager.SetRockCount(2, haveMat02 - CraftWeaponList.GetNeedMat02_Weapon(211));
						
						// 골드 차감
						_commonInfo.SetGold(-CraftWeaponList.GetCraftPrice_Weapon(211));
						
						m_craftWeaponList.InitMaterials();
						m_craftWeaponList.g_CraftComplete[211].SetActive(true);
						
						PlayerWeaponManager.SetWeaponIndex(211, 1);
						
						GlobalToast.Instance.ShowGlobalToast(121,UI_Inventory.GetInvenWeaponName[211] + " 제작하였습니다!", "blue");
					}
				}
				break;
			// Weapon 212 repeats the pair used by weapons 112 and 162: etc item 125 and rock 5.
			case 212:
				
				//  212. 뉴블러드도끼_J
				
				// 이미 제작된걸 다시 제작하려는 경우.
				if(PlayerWeaponManager.GetWeaponIndex(212) >= 1)
				{
					GlobalToast.Instance.ShowGlobalToast(121,"이미 제작하였습니다", "red");
					return;
				}
				else
				{
					
					haveMat01 = PlayerEtcItemManager.GetEtcItemIndex(125);
					haveMat02 = RockManager.GetRockCount(5);
					
					//필요 재료 체크
					if(haveMat01 < CraftWeaponList.GetNeedMat01_Weapon(212) || haveMat02 < CraftWeaponList.GetNeedMat02_Weapon(212))
					{
						GlobalToast.Instance.ShowGlobalToast(121,"재료가 부족합니다", "red");
						return;
					}
					//골드 부족 체크
					else if(Global.MY_GOLD < CraftWeaponList.GetCraftPrice_Weapon(212))
					{
						GlobalToast.Instance.ShowGlobalToast(121,"골드가 부족합니다", "red");
						return;
					}
					//제작.
					else
					{
						//재료 차감.
						PlayerEtcItemManager.SetEtcItemIndex(125, haveMat01 - CraftWeaponList.GetNeedMat01_Weapon(212));
						
						//재료 차감.
						RockManager.SetRockCount(5, haveMat02 - CraftWeaponList.GetNeedMat02_Weapon(212));
						
						// 골드 차감
						_commonInfo.SetGold(-CraftWeaponList.GetCraftPrice_Weapon(212));
						
						m_craftWeaponList.InitMaterials();
						m_craftWeaponList.g_CraftComplete[212].SetActive(true);
						
						PlayerWeaponManager.SetWeaponIndex(212, 1);
						
						GlobalToast.Instance.ShowGlobalToast(121,UI_Inventory.GetInvenWeaponName[212] + " 제작하였습니다!", "blue");
					}
				}
				break;
			// Weapon 221 repeats the pair used by weapons 121 and 171: etc item 126 and rock 9.
			case 221:
				
				//  221. 피닉스창_J
				
				// 이미 제작된걸 다시 제작하려는 경우.
				if(PlayerWeaponManager.GetWeaponIndex(221) >= 1)
				{
					GlobalToast.Instance.ShowGlobalToast(121,"이미 제작하였습니다", "red");
					return;
				}
				else
				{
					
					haveMat01 = PlayerEtcItemManager.GetEtcItemIndex(126);
					haveMat02 = RockManager.GetRockCount(9);
					
					//필요 재료 체크
					if(haveMat01 < CraftWeaponList.GetNeedMat01_Weapon(221) || haveMat02 < CraftWeaponList.GetNeedMat02_Weapon(221))
					{
						GlobalToast.Instance.ShowGlobalToast(121,"재료가 부족합니다", "red");
						return;
					}
					//골드 부족 체크
					else if(Global.MY_GOLD < CraftWeaponList.GetCraftPrice_Weapon(221))
					{
						GlobalToast.Instance.ShowGlobalToast(121,"골드가 부족합니다", "red");
						return;
					}
					//제작.
					else
					{
						//재료 차감.
						PlayerEtcItemManager.SetEtcItemIndex(126, haveMat01 - CraftWeaponList.GetNeedMat01_Weapon(221));
						
						//재료 차감.
						RockManager.SetRockCount(9, haveMat02 - CraftWeaponList.GetNeedMat02_Weapon(221));
						
						// 골드 차감
						_commonInfo.SetGold(-CraftWeaponList.GetCraftPrice_Weapon(221));
						
						m_craftWeaponList.InitMaterials();
						// 221 is the highest weapon index used here, so g_CraftComplete and
						// GetInvenWeaponName both need an element at index 221, which means at
						// least 222 elements.
						m_craftWeaponList.g_CraftComplete[221].SetActive(true);
						
						PlayerWeaponManager.SetWeaponIndex(221, 1);
						
						GlobalToast.Instance.ShowGlobalToast(121,UI_Inventory.GetInvenWeaponName[221] + " 제작하였습니다!", "blue");
					}
				}
				// Last weapon case; a weapon index not listed above runs nothing inside this
				// switch.
				break;
				
				
				
				
			}


		}
		else if(Craft_Tap.m_iCurrentCraftTapIndex == 2)
		{
			// Same guard as the weapon tab, applied to the wear selection field.
			if(CraftWearLstBTN.m_iCraftWearSelectIndx <= 0)
			{
				return;
			}
			
		
			// The wear index serves as the wear number for PlayerWearManager, CraftWearList,
			// g_CraftComplete and GetInvenWearName, the same convention as the weapon switch.
			switch(CraftWearLstBTN.m_iCraftWearSelectIndx)
			{
				
			// Wear 21 pairs etc item 121 with tree 2 from TreeManager; as with weapons, a wear
			// item counts as owned once GetWearIndex returns 1 or more.
			case 21:
				
				//  21. 잘만든구두
				
				// 이미 제작된걸 다시 제작하려는 경우.
				if(PlayerWearManager.GetWearIndex(21) >= 1)
				{
					GlobalToast.Instance.ShowGlobalToast(121,"이미 제작하였습니다", "red");
					return;
				}
				else
				{
					
					haveMat01 = PlayerEtcItemManager.GetEtcItemIndex(121);
					// Tree counts come from TreeManager and are written back through SetTreeCount
					// with the same id.
					haveMat02 = TreeManager.GetTreeCount(2);
					
					
					
					//필요 재료 체크
					if(haveMat01 < CraftWearList.GetNeedMat01_Wear(21) || haveMat02 < CraftWearList.GetNeedMat02_Wear(21))
					{
						GlobalToast.Instance.ShowGlobalToast(121,"재료가 부족합니다", "red");
						return;
					}
					//골드 부족 체크
					else if(Global.MY_GOLD < CraftWearList.GetCraftPrice_Wear(21))
					{
						GlobalToast.Instance.ShowGlobalToast(121,"골드가 부족합니다", "red");
						return;
					}
					//제작.
					else
					{
						//재료 차감.
						PlayerEtcItemManager.SetEtcItemIndex(121, haveMat01 - CraftWearList.GetNeedMat01_Wear(21));
						
						//재료 차감.
						TreeManager.SetTreeCount(2, haveMat02 - CraftWearList.GetNeedMat02_Wear(21));
						
						// 골드 차감
						_commonInfo.SetGold(-CraftWearList.GetCraftPrice_Wear(21));
						
						m_craftWearList.InitMaterials();
						// Completion marker for wear 21 in the wear list, which is separate from
						// the weapon list's array of the same name.
						m_craftWearList.g_CraftComplete[21].SetActive(true);
						
						// Marks wear 21 as owned, so the check at the top of this case refuses a
						// second craft.
						PlayerWearManager.SetWearIndex(21, 1);
						
						// The name is looked up in the wear array, not the weapon array, at the
						// same index.
						GlobalToast.Instance.ShowGlobalToast(121,UI_Inventory.GetInvenWearName[21] + " 제작하였습니다!", "blue");
					}
				}
				break;



			// Wear 22 pairs etc item 121 with tree 3.
			case 22:
				
				//  22. 잘만든바지
				
				// 이미 제작된걸 다시 제작하려는 경우.
				if(PlayerWearManager.GetWearIndex(22) >= 1)
				{
					GlobalToast.Instance.ShowGlobalToast(121,"이미 제작하였습니다", "red");
					return;
				}
				else
				{
					
					haveMat01 = PlayerEtcItemManager.GetEtcItemIndex(121);
					// Tree 3 is also consumed by wear 144 and 202, so those three draw on one
					// stock.
					haveMat02 = TreeManager.GetTreeCount(3);
					
					
					
					//필요 재료 체크
					if(haveMat01 < CraftWearList.GetNeedMat01_Wear(22) || haveMat02 < CraftWearList.GetNeedMat02_Wear(22))
					{
						GlobalToast.Instance.ShowGlobalToast(121,"재료가 부족합니다", "red");
						return;
					}
					//골드 부족 체크
					else if(Global.MY_GOLD < CraftWearList.GetCraftPrice_Wear(22))
					{
						GlobalToast.Instance.ShowGlobalToast(121,"골드가 부족합니다", "red");
						return;
					}
					//제작.
					else
					{
						//재료 차감.
						PlayerEtcItemManager.SetEtcItemIndex(121, haveMat01 - CraftWearList.GetNeedMat01_Wear(22));
						
						//재료 차감.
						TreeManager.SetTreeCount(3, haveMat02 - CraftWearList.GetNeedMat02_Wear(22));
						
						// 골드 차감
						_commonInfo.SetGold(-CraftWearList.GetCraftPrice_Wear(22));
						
						m_craftWearList.InitMaterials();
						m_craftWearList.g_CraftComplete[22].SetActive(true);
						
						PlayerWearManager.SetWearIndex(22, 1);
						
						GlobalToast.Instance.ShowGlobalToast(121,UI_Inventory.GetInvenWearName[22] + " 제작하였습니다!", "blue");
					}
				}
				break;

			// Wear 23 pairs etc item 121 with tree 4.
			case 23:
				
				//  23. 잘만든셔츠
				
				// 이미 제작된걸 다시 제작하려는 경우.
				if(PlayerWearManager.GetWearIndex(23) >= 1)
				{
					GlobalToast.Instance.ShowGlobalToast(121,"이미 제작하였습니다", "red");
					return;
				}
				else
				{
					
					haveMat01 = PlayerEtcItemManager.GetEtcItemIndex(121);
					haveMat02 = TreeManager.GetTreeCount(4);
					
					
					
					//필요 재료 체크
					if(haveMat01 < CraftWearList.GetNeedMat01_Wear(23) || haveMat02 < CraftWearList.GetNeedMat02_Wear(23))
					{
						GlobalToast.Instance.ShowGlobalToast(121,"재료가 부족합니다", "red");
						return;
					}
					//골드 부족 체크
					else if(Global.MY_GOLD < CraftWearList.GetCraftPrice_Wear(23))
					{
						GlobalToast.Instance.ShowGlobalToast(121,"골드가 부족합니다", "red");
						return;
					}
					//제작.
					else
					{
						//재료 차감.
						PlayerEtcItemManager.SetEtcItemIndex(121, haveMat01 - CraftWearList.GetNeedMat01_Wear(23));
						
						//재료 차감.
						TreeManager.SetTreeCount(4, haveMat02 - CraftWearList.GetNeedMat02_Wear(23));
						
						// 골드 차감
						_commonInfo.SetGold(-CraftWearList.GetCraftPrice_Wear(23));
						
						m_craftWearList.InitMaterials();
						m_craftWearList.g_CraftComplete[23].SetActive(true);
						
						PlayerWearManager.SetWearIndex(23, 1);
						
						GlobalToast.Instance.ShowGlobalToast(121,UI_Inventory.GetInvenWearName[23] + " 제작하였습니다!", "blue");
					}
				}
				break;


			// Wear 41 moves the first material to etc item 122, which the material tab's case 122
			// produces from item 121, and pairs it with tree 5.
			case 41:
				
				//  41. 잘만든헬멧
				
				// 이미 제작된걸 다시 제작하려는 경우.
				if(PlayerWearManager.GetWearIndex(41) >= 1)
				{
					GlobalToast.Instance.ShowGlobalToast(121,"이미 제작하였습니다", "red");
					return;
				}
				else
				{
					
					haveMat01 = PlayerEtcItemManager.GetEtcItemIndex(122);
					haveMat02 = TreeManager.GetTreeCount(5);
					
					
					
					//필요 재료 체크
					if(haveMat01 < CraftWearList.GetNeedMat01_Wear(41) || haveMat02 < CraftWearList.GetNeedMat02_Wear(41))
					{
						GlobalToast.Instance.ShowGlobalToast(121,"재료가 부족합니다", "red");
						return;
					}
					//골드 부족 체크
					else if(Global.MY_GOLD < CraftWearList.GetCraftPrice_Wear(41))
					{
						GlobalToast.Instance.ShowGlobalToast(121,"골드가 부족합니다", "red");
						return;
					}
					//제작.
					else
					{
						//재료 차감.
						PlayerEtcItemManager.SetEtcItemIndex(122, haveMat01 - CraftWearList.GetNeedMat01_Wear(41));
						
						//재료 차감.
						TreeManager.SetTreeCount(5, haveMat02 - CraftWearList.GetNeedMat02_Wear(41));
						
						// 골드 차감
						_commonInfo.SetGold(-CraftWearList.GetCraftPrice_Wear(41));
						
						m_craftWearList.InitMaterials();
						m_craftWearList.g_CraftComplete[41].SetActive(true);
						
						PlayerWearManager.SetWearIndex(41, 1);
						
						GlobalToast.Instance.ShowGlobalToast(121,UI_Inventory.GetInvenWearName[41] + " 제작하였습니다!", "blue");
					}
				}
				break;

			// Wear 42 pairs etc item 122 with tree 6.
			case 42:
				
				//  42. 잘만든망토
				
				// 이미 제작된걸 다시 제작하려는 경우.
				if(PlayerWearManager.GetWearIndex(42) >= 1)
				{
					GlobalToast.Instance.ShowGlobalToast(121,"이미 제작하였습니다", "red");
					return;
				}
				else
				{
					
					haveMat01 = PlayerEtcItemManager.GetEtcItemIndex(122);
					haveMat02 = TreeManager.GetTreeCount(6);
					
					
					
					//필요 재료 체크
					if(haveMat01 < CraftWearList.GetNeedMat01_Wear(42) || haveMat02 < CraftWearList.GetNeedMat02_Wear(42))
					{
						GlobalToast.Instance.ShowGlobalToast(121,"재료가 부족합니다", "red");
						return;
					}
					//골드 부족 체크
					else if(Global.MY_GOLD < CraftWearList.GetCraftPrice_Wear(42))
					{
						GlobalToast.Instance.ShowGlobalToast(121,"골드가 부족합니다", "red");
						return;
					}
					//제작.
					else
					{
						//재료 차감.
						PlayerEtcItemManager.SetEtcItemIndex(122, haveMat01 - CraftWearList.GetNeedMat01_Wear(42));
						
						//재료 차감.
						TreeManager.SetTreeCount(6, haveMat02 - CraftWearList.GetNeedMat02_Wear(42));
						
						// 골드 차감
						_commonInfo.SetGold(-CraftWearList.GetCraftPrice_Wear(42));
						
						m_craftWearList.InitMaterials();
						m_craftWearList.g_CraftComplete[42].SetActive(true);
						
						PlayerWearManager.SetWearIndex(42, 1);
						
						GlobalToast.Instance.ShowGlobalToast(121,UI_Inventory.GetInvenWearName[42] + " 제작하였습니다!", "blue");
					}
				}
				break;
			// Wear 143 reuses wear 21's materials, etc item 121 and tree 2, and adds a
			// Global.SetCharmHead call after the success toast.
			case 143:
				
				//  143. 요정의신발
				
				// 이미 제작된걸 다시 제작하려는 경우.
				if(PlayerWearManager.GetWearIndex(143) >= 1)
				{
					GlobalToast.Instance.ShowGlobalToast(121,"이미 제작하였습니다", "red");
					return;
				}
				else
				{
					
					haveMat01 = PlayerEtcItemManager.GetEtcItemIndex(121);
					haveMat02 = TreeManager.GetTreeCount(2);
					
					
					
					//필요 재료 체크
					if(haveMat01 < CraftWearList.GetNeedMat01_Wear(143) || haveMat02 < CraftWearList.GetNeedMat02_Wear(143))
					{
						GlobalToast.Instance.ShowGlobalToast(121,"재료가 부족합니다", "red");
						return;
					}
					//골드 부족 체크
					else if(Global.MY_GOLD < CraftWearList.GetCraftPrice_Wear(143))
					{
						GlobalToast.Instance.ShowGlobalToast(121,"골드가 부족합니다", "red");
						return;
					}
					//제작.
					else
					{
						//재료 차감.
						PlayerEtcItemManager.SetEtcItemIndex(121, haveMat01 - CraftWearList.GetNeedMat01_Wear(143));
						
						//재료 차감.
						TreeManager.SetTreeCount(2, haveMat02 - CraftWearList.GetNeedMat02_Wear(143));
						
						// 골드 차감
						_commonInfo.SetGold(-CraftWearList.GetCraftPrice_Wear(143));
						
						m_craftWearList.InitMaterials();
						m_craftWearList.g_CraftComplete[143].SetActive(true);
						
						PlayerWearManager.SetWearIndex(143, 1);
						
						GlobalToast.Instance.ShowGlobalToast(121,UI_Inventory.GetInvenWearName[143] + " 제작하였습니다!", "blue");
						
						// Only wear cases 143 to 146 call SetCharmHead, each passing its own wear
						// number, and only after the item has been marked owned and announced.
						Global.SetCharmHead(143);
					}
				}
				break;
			// Wear 144 pairs etc item 121 with tree 3, then calls SetCharmHead(144).
			case 144:
				
				//  144. 꼬마도깨비우유
				
				// 이미 제작된걸 다시 제작하려는 경우.
				if(PlayerWearManager.GetWearIndex(144) >= 1)
				{
					GlobalToast.Instance.ShowGlobalToast(121,"이미 제작하였습니다", "red");
					return;
				}
				else
				{
					
					haveMat01 = PlayerEtcItemManager.GetEtcItemIndex(121);
					haveMat02 = TreeManager.GetTreeCount(3);
					
					
					
					//필요 재료 체크
					if(haveMat01 < CraftWearList.GetNeedMat01_Wear(144) || haveMat02 < CraftWearList.GetNeedMat02_Wear(144))
					{
						GlobalToast.Instance.ShowGlobalToast(121,"재료가 부족합니다", "red");
						return;
					}
					//골드 부족 체크
					else if(Global.MY_GOLD < CraftWearList.GetCraftPrice_Wear(144))
					{
						GlobalToast.Instance.ShowGlobalToast(121,"골드가 부족합니다", "red");
						return;
					}
					//제작.
					else
					{
						//재료 차감.
						PlayerEtcItemManager.SetEtcItemIndex(121, haveMat01 - CraftWearList.GetNeedMat01_Wear(144));
						
						//재료 차감.
						TreeManager.SetTreeCount(3, haveMat02 - CraftWearList.GetNeedMat02_Wear(144));
						
						// 골드 차감
						_commonInfo.SetGold(-CraftWearList.GetCraftPrice_Wear(144));
						
						m_craftWearList.InitMaterials();
						m_craftWearList.g_CraftComplete[144].SetActive(true);
						
						PlayerWearManager.SetWearIndex(144, 1);
						
						GlobalToast.Instance.ShowGlobalToast(121,UI_Inventory.GetInvenWearName[144] + " 제작하였습니다!", "blue");
						
						Global.SetCharmHead(144);
					}
				}
				break;
			// Wear 145 pairs etc item 121 with tree 4, then calls SetCharmHead(145).
			case 145:
				
				//  145. 어비스머리뿔
				
				// 이미 제작된걸 다시 제작하려는 경우.
				if(PlayerWearManager.GetWearIndex(145) >= 1)
				{
					GlobalToast.Instance.ShowGlobalToast(121,"이미 제작하였습니다", "red");
					return;
				}
				else
				{
					
					haveMat01 = PlayerEtcItemManager.GetEtcItemIndex(121);
					haveMat02 = TreeManager.GetTreeCount(4);
					
					
					
					//필요 재료 체크
					if(haveMat01 < CraftWearList.GetNeedMat01_Wear(145) || haveMat02 < CraftWearList.GetNeedMat02_Wear(145))
					{
						GlobalToast.Instance.ShowGlobalToast(121,"재료가 부족합니다", "red");
						return;
					}
					//골드 부족 체크
					else if(Global.MY_GOLD < CraftWearList.GetCraftPrice_Wear(145))
					{
						GlobalToast.Instance.ShowGlobalToast(121,"골드가 부족합니다", "red");
						return;
					}
					//제작.
					else
					{
						//재료 차감.
						PlayerEtcItemManager.SetEtcItemIndex(121, haveMat01 - CraftWearList.GetNeedMat01_Wear(145));
						
						//재료 차감.
						TreeManager.SetTreeCount(4, haveMat02 - CraftWearList.GetNeedMat02_Wear(145));
						
						// 골드 차감
						_commonInfo.SetGold(-CraftWearList.GetCraftPrice_Wear(145));
						
						m_craftWearList.InitMaterials();
						m_craftWearList.g_CraftComplete[145].SetActive(true);
						
						PlayerWearManager.SetWearIndex(145, 1);
						
						GlobalToast.Instance.ShowGlobalToast(121,UI_Inventory.GetInvenWearName[145] + " 제작하였습니다!", "blue");
						
						Global.SetCharmHead(145);
					}
				}
				break;
			// Wear 146 pairs etc item 122 with tree 5, then calls SetCharmHead(146).
			case 146:

				//  146. 라퓨타투구
				
				// 이미 제작된걸 다시 제작하려는 경우.
				if(PlayerWearManager.GetWearIndex(146) >= 1)
				{
					GlobalToast.Instance.ShowGlobalToast(121,"이미 제작하였습니다", "red");
					return;
				}
				else
				{
					
					haveMat01 = PlayerEtcItemManager.GetEtcItemIndex(122);
					haveMat02 = TreeManager.GetTreeCount(5);
					
					
					
					//필요 재료 체크
					if(haveMat01 < CraftWearList.GetNeedMat01_Wear(146) || haveMat02 < CraftWearList.GetNeedMat02_Wear(146))
					{
						GlobalToast.Instance.ShowGlobalToast(121,"재료가 부족합니다", "red");
						return;
					}
					//골드 부족 체크
					else if(Global.MY_GOLD < CraftWearList.GetCraftPrice_Wear(146))
					{
						GlobalToast.Instance.ShowGlobalToast(121,"골드가 부족합니다", "red");
						return;
					}
					//제작.
					else
					{
						//재료 차감.
						PlayerEtcItemManager.SetEtcItemIndex(122, haveMat01 - CraftWearList.GetNeedMat01_Wear(146));
						
						//재료 차감.
						TreeManager.SetTreeCount(5, haveMat02 - CraftWearList.GetNeedMat02_Wear(146));
						
						// 골드 차감
						_commonInfo.SetGold(-CraftWearList.GetCraftPrice_Wear(146));
						
						m_craftWearList.InitMaterials();
						m_craftWearList.g_CraftComplete[146].SetActive(true);
						
						PlayerWearManager.SetWearIndex(146, 1);
						
						GlobalToast.Instance.ShowGlobalToast(121,UI_Inventory.GetInvenWearName[146] + " 제작하였습니다!", "blue");
						
						Global.SetCharmHead(146);
					}
				}
				break;
			// Wear 171 takes two etc items, 5 and 132, and no tree; both reads and both writes go
			// through PlayerEtcItemManager.
			case 171:
				
				// 171. 천사의날개
				
				// 이미 제작된걸 다시 제작하려는 경우.
				if(PlayerWearManager.GetWearIndex(171) >= 1)
				{
					GlobalToast.Instance.ShowGlobalToast(121,"이미 제작하였습니다", "red");
					return;
				}
				else
				{
					
					haveMat01 = PlayerEtcItemManager.GetEtcItemIndex(5);
					// Etc item 132 is the shared second material of wear 171, 172 and 173.
					haveMat02 = PlayerEtcItemManager.GetEtcItemIndex(132);
					
					
					
					//필요 재료 체크
					if(haveMat01 < CraftWearList.GetNeedMat01_Wear(171) || haveMat02 < CraftWearList.GetNeedMat02_Wear(171))
					{
						GlobalToast.Instance.ShowGlobalToast(121,"재료가 부족합니다", "red");
						return;
					}
					//골드 부족 체크
					else if(Global.MY_GOLD < CraftWearList.GetCraftPrice_Wear(171))
					{
						GlobalToast.Instance.ShowGlobalToast(121,"골드가 부족합니다", "red");
						return;
					}
					//제작.
					else
					{
						//재료 차감.
						PlayerEtcItemManager.SetEtcItemIndex(5, haveMat01 - CraftWearList.GetNeedMat01_Wear(171));
						
						//재료 차감.
						PlayerEtcItemManager.SetEtcItemIndex(132, haveMat02 - CraftWearList.GetNeedMat02_Wear(171));
						
						// 골드 차감
						_commonInfo.SetGold(-CraftWearList.GetCraftPrice_Wear(171));
						
						m_craftWearList.InitMaterials();
						m_craftWearList.g_CraftComplete[171].SetActive(true);
						
						PlayerWearManager.SetWearIndex(171, 1);
						
						GlobalToast.Instance.ShowGlobalToast(121,UI_Inventory.GetInvenWearName[171] + " 제작하였습니다!", "blue");
						
						// SetCharmDeco is called only by wear cases 171 to 173, each with its own
						// wear number.
						Global.SetCharmDeco(171);
					}
				}
				break;
			// Wear 172 takes etc items 8 and 132.
			case 172:
				
				// 172. 큐트리본
				
				// 이미 제작된걸 다시 제작하려는 경우.
				if(PlayerWearManager.GetWearIndex(172) >= 1)
				{
					GlobalToast.Instance.ShowGlobalToast(121,"이미 제작하였습니다", "red");
					return;
				}
				else
				{
					
					haveMat01 = PlayerEtcItemManager.GetEtcItemIndex(8);
					haveMat02 = PlayerEtcItemManager.GetEtcItemIndex(132);
					
					
					
					//필요 재료 체크
					if(haveMat01 < CraftWearList.GetNeedMat01_Wear(172) || haveMat02 < CraftWearList.GetNeedMat02_Wear(172))
					{
						GlobalToast.Instance.ShowGlobalToast(121,"재료가 부족합니다", "red");
						return;
					}
					//골드 부족 체크
					else if(Global.MY_GOLD < CraftWearList.GetCraftPrice_Wear(172))
					{
						GlobalToast.Instance.ShowGlobalToast(121,"골드가 부족합니다", "red");
						return;
					}
					//제작.
					else
					{
						//재료 차감.
						PlayerEtcItemManager.SetEtcItemIndex(8, haveMat01 - CraftWearList.GetNeedMat01_Wear(172));
						
						//재료 차감.
						PlayerEtcItemManager.SetEtcItemIndex(132, haveMat02 - CraftWearList.GetNeedMat02_Wear(172));
						
						// 골드 차감
						_commonInfo.SetGold(-CraftWearList.GetCraftPrice_Wear(172));
						
						m_craftWearList.InitMaterials();
						m_craftWearList.g_CraftComplete[172].SetActive(true);
						
						PlayerWearManager.SetWearIndex(172, 1);
						
						GlobalToast.Instance.ShowGlobalToast(121,UI_Inventory.GetInvenWearName[172] + " 제작하였습니다!", "blue");
						
						Global.SetCharmDeco(172);
					}
				}
				break;
			// Wear 173 takes etc items 11 and 132.
			case 173:

				//  173. 삐에렐로의수첩
				
				// 이미 제작된걸 다시 제작하려는 경우.
				if(PlayerWearManager.GetWearIndex(173) >= 1)
				{
					GlobalToast.Instance.ShowGlobalToast(121,"이미 제작하였습니다", "red");
					return;
				}
				else
				{
					
					haveMat01 = PlayerEtcItemManager.GetEtcItemIndex(11);
					haveMat02 = PlayerEtcItemManager.GetEtcItemIndex(132);
					
					
					
					//필요 재료 체크
					if(haveMat01 < CraftWearList.GetNeedMat01_Wear(173) || haveMat02 < CraftWearList.GetNeedMat02_Wear(173))
					{
						GlobalToast.Instance.ShowGlobalToast(121,"재료가 부족합니다", "red");
						return;
					}
					//골드 부족 체크
					else if(Global.MY_GOLD < CraftWearList.GetCraftPrice_Wear(173))
					{
						GlobalToast.Instance.ShowGlobalToast(121,"골드가 부족합니다", "red");
						return;
					}
					//제작.
					else
					{
						//재료 차감.
						PlayerEtcItemManager.SetEtcItemIndex(11, haveMat01 - CraftWearList.GetNeedMat01_Wear(173));
						
						//재료 차감.
						PlayerEtcItemManager.SetEtcItemIndex(132, haveMat02 - CraftWearList.GetNeedMat02_Wear(173));
						
						// 골드 차감
						_commonInfo.SetGold(-CraftWearList.GetCraftPrice_Wear(173));
						
						m_craftWearList.InitMaterials();
						m_craftWearList.g_CraftComplete[173].SetActive(true);
						
						PlayerWearManager.SetWearIndex(173, 1);
						
						GlobalToast.Instance.ShowGlobalToast(121,UI_Inventory.GetInvenWearName[173] + " 제작하였습니다!", "blue");
						
						Global.SetCharmDeco(173);
					}
				}
				break;
				
				
				
			// Wear 202 pairs etc item 121 with tree 3, then calls SetCharmWing(202).
			case 202:
				
				// 202. 요괴의라퓨타날개
				
				// 이미 제작된걸 다시 제작하려는 경우.
				if(PlayerWearManager.GetWearIndex(202) >= 1)
				{
					GlobalToast.Instance.ShowGlobalToast(121,"이미 제작하였습니다", "red");
					return;
				}
				else
				{
					
					haveMat01 = PlayerEtcItemManager.GetEtcItemIndex(121);
					haveMat02 = TreeManager.GetTreeCount(3);
					
					
					
					//필요 재료 체크
					if(haveMat01 < CraftWearList.GetNeedMat01_Wear(202) || haveMat02 < CraftWearList.GetNeedMat02_Wear(202))
					{
						GlobalToast.Instance.ShowGlobalToast(121,"재료가 부족합니다", "red");
						return;
					}
					//골드 부족 체크
					else if(Global.MY_GOLD < CraftWearList.GetCraftPrice_Wear(202))
					{
						GlobalToast.Instance.ShowGlobalToast(121,"골드가 부족합니다", "red");
						return;
					}
					//제작.
					else
					{
						//재료 차감.
						PlayerEtcItemManager.SetEtcItemIndex(121, haveMat01 - CraftWearList.GetNeedMat01_Wear(202));
						
						//재료 차감.
						TreeManager.SetTreeCount(3, haveMat02 - CraftWearList.GetNeedMat02_Wear(202));
						
						// 골드 차감
						_commonInfo.SetGold(-CraftWearList.GetCraftPrice_Wear(202));
						
						m_craftWearList.InitMaterials();
						m_craftWearList.g_CraftComplete[202].SetActive(true);
						
						PlayerWearManager.SetWearIndex(202, 1);
						
						GlobalToast.Instance.ShowGlobalToast(121,UI_Inventory.GetInvenWearName[202] + " 제작하였습니다!", "blue");
						
						// SetCharmWing is called only by wear cases 202 and 203, after the toast.
						Global.SetCharmWing(202);
					}
				}
				break;
				
				
				
			// Wear 203 takes etc items 122 and 18; neither of them comes from TreeManager.
			case 203:
				
				// 203. 풍선등불
				
				// 이미 제작된걸 다시 제작하려는 경우.
				if(PlayerWearManager.GetWearIndex(203) >= 1)
				{
					GlobalToast.Instance.ShowGlobalToast(121,"이미 제작하였습니다", "red");
					return;
				}
				else
				{
					
					haveMat01 = PlayerEtcItemManager.GetEtcItemIndex(122);
					haveMat02 = PlayerEtcItemManager.GetEtcItemIndex(18);
					
					
					
					//필요 재료 체크
					if(haveMat01 < CraftWearList.GetNeedMat01_Wear(203) || haveMat02 < CraftWearList.GetNeedMat02_Wear(203))
					{
						GlobalToast.Instance.ShowGlobalToast(121,"재료가 부족합니다", "red");
						return;
					}
					//골드 부족 체크
					else if(Global.MY_GOLD < CraftWearList.GetCraftPrice_Wear(203))
					{
						GlobalToast.Instance.ShowGlobalToast(121,"골드가 부족합니다", "red");
						return;
					}
					//제작.
					else
					{
						//재료 차감.
						PlayerEtcItemManager.SetEtcItemIndex(122, haveMat01 - CraftWearList.GetNeedMat01_Wear(203));
						
						//재료 차감.
						PlayerEtcItemManager.SetEtcItemIndex(18, haveMat02 - CraftWearList.GetNeedMat02_Wear(203));
						
						// 골드 차감
						_commonInfo.SetGold(-CraftWearList.GetCraftPrice_Wear(203));
						
						m_craftWearList.InitMaterials();
						// 203 is the highest wear index used here, so the wear list's
						// g_CraftComplete and GetInvenWearName need an element at index 203.
						m_craftWearList.g_CraftComplete[203].SetActive(true);
						
						PlayerWearManager.SetWearIndex(203, 1);
						
						GlobalToast.Instance.ShowGlobalToast(121,UI_Inventory.GetInvenWearName[203] + " 제작하였습니다!", "blue");
						
						Global.SetCharmWing(203);
					}
				}
				break;
			}
			
			
		}
		else if(Craft_Tap.m_iCurrentCraftTapIndex == 3)
		{
			
			
		}
		else if(Craft_Tap.m_iCurrentCraftTapIndex == 4)	//  소모품 제작.
		{
			// Consumable tab guard; it reads the consumable selection field, not the weapon or
			// wear one.
			if(CraftUsedLstBTN.m_iCraftUsedItemSelectIndx <= 0)
			{
				return;
			}
			
			// Unlike the weapon and wear switches, these cases have no already-crafted check, so
			// the same item can be made again and again while materials and gold last.
			switch(CraftUsedLstBTN.m_iCraftUsedItemSelectIndx)
			{
			// Consumable 1 takes etc items 131 and 1, and each success adds exactly one unit.
			case 1:
				
				//체력포션 소
				
				haveMat01 = PlayerEtcItemManager.GetEtcItemIndex(131);
				// Etc item 131 is the first material of every consumable recipe in this switch.
				haveMat02 = PlayerEtcItemManager.GetEtcItemIndex(1);
				
				//필요 재료 체크
				if(haveMat01 < CraftUsedList.GetNeedMat01_UsedItem(1) || haveMat02 < CraftUsedList.GetNeedMat02_UsedItem(1))
				{
					GlobalToast.Instance.ShowGlobalToast(121,"재료가 부족합니다", "red");
					return;
				}
				//골드 부족 체크
				else if(Global.MY_GOLD < CraftUsedList.GetCraftPrice_UsedItem(1))
				{
					GlobalToast.Instance.ShowGlobalToast(121,"골드가 부족합니다", "red");
					return;
				}
				//제작.
				else
				{
					//재료 차감.
					PlayerEtcItemManager.SetEtcItemIndex(131, haveMat01 - CraftUsedList.GetNeedMat01_UsedItem(1));
					// Both deductions go to PlayerEtcItemManager here because both materials are
					// etc items; the other consumables send the second deduction to FishManager.
					PlayerEtcItemManager.SetEtcItemIndex(1, haveMat02 - CraftUsedList.GetNeedMat02_UsedItem(1));
					
					// 골드 차감
					_commonInfo.SetGold(-CraftUsedList.GetCraftPrice_UsedItem(1));
					
					// Called after the counts and gold change but before the new item is added to
					// PlayerUseItemManager.
					m_craftUsedList.InitMaterials();
					
					// Adds one to the current count, so 4 becomes 5, rather than writing a fixed 1
					// as the weapon and wear tabs do.
					PlayerUseItemManager.SetUseItemIndex(1, PlayerUseItemManager.GetUseItemIndex (1) + 1);
					
					// The item name is a literal string here rather than a UI_Inventory lookup.
					GlobalToast.Instance.ShowGlobalToast(121,"체력포션(소) 제작하였습니다!", "blue");
					
					// Runs after the count has been raised, so the refresh happens with the new
					// total already stored.
					_quickSlotManager.UsedItemQuickRefash();
				}

				break;
				
				
				
			// Consumable 2 pairs etc item 131 with fish 3.
			case 2:
				
				//체력포션 중
				
				haveMat01 = PlayerEtcItemManager.GetEtcItemIndex(131);
				// Fish counts are read from FishManager and written back with SetFishCount on the
				// same id.
				haveMat02 = FishManager.GetFishCount(3);
				
				//필요 재료 체크
				if(haveMat01 < CraftUsedList.GetNeedMat01_UsedItem(2) || haveMat02 < CraftUsedList.GetNeedMat02_UsedItem(2))
				{
					GlobalToast.Instance.ShowGlobalToast(121,"재료가 부족합니다", "red");
					return;
				}
				//골드 부족 체크
				else if(Global.MY_GOLD < CraftUsedList.GetCraftPrice_UsedItem(2))
				{
					GlobalToast.Instance.ShowGlobalToast(121,"골드가 부족합니다", "red");
					return;
				}
				//제작.
				else
				{
					//재료 차감.
					PlayerEtcItemManager.SetEtcItemIndex(131, haveMat01 - CraftUsedList.GetNeedMat01_UsedItem(2));
					FishManager.SetFishCount(3, haveMat02 - CraftUsedList.GetNeedMat02_UsedItem(2));
					
					// 골드 차감
					_commonInfo.SetGold(-CraftUsedList.GetCraftPrice_UsedItem(2));
					
					m_craftUsedList.InitMaterials();
					
					PlayerUseItemManager.SetUseItemIndex(2, PlayerUseItemManager.GetUseItemIndex (2) + 1);
					
					GlobalToast.Instance.ShowGlobalToast(121,"체력포션(중) 제작하였습니다!", "blue");
					
					_quickSlotManager.UsedItemQuickRefash();
				}
				
				break;
				
				
				
				
			// Consumable 3 pairs etc item 131 with fish 24.
			case 3:
				
				//체력포션 대
				
				haveMat01 = PlayerEtcItemManager.GetEtcItemIndex(131);
				haveMat02 = FishManager.GetFishCount(24);
				
				//필요 재료 체크
				if(haveMat01 < CraftUsedList.GetNeedMat01_UsedItem(3) || haveMat02 < CraftUsedList.GetNeedMat02_UsedItem(3))
				{
					GlobalToast.Instance.ShowGlobalToast(121,"재료가 부족합니다", "red");
					return;
				}
				//골드 부족 체크
				else if(Global.MY_GOLD < CraftUsedList.GetCraftPrice_UsedItem(3))
				{
					GlobalToast.Instance.ShowGlobalToast(121,"골드가 부족합니다", "red");
					return;
				}
				//제작.
				else
				{
					//재료 차감.
					PlayerEtcItemManager.SetEtcItemIndex(131, haveMat01 - CraftUsedList.GetNeedMat01_UsedItem(3));
					FishManager.SetFishCount(24, haveMat02 - CraftUsedList.GetNeedMat02_UsedItem(3));
					
					// 골드 차감
					_commonInfo.SetGold(-CraftUsedList.GetCraftPrice_UsedItem(3));
					
					m_craftUsedList.InitMaterials();
					
					PlayerUseItemManager.SetUseItemIndex(3, PlayerUseItemManager.GetUseItemIndex (3) + 1);
					
					GlobalToast.Instance.ShowGlobalToast(121,"체력포션(대) 제작하였습니다!", "blue");
					
					_quickSlotManager.UsedItemQuickRefash();
				}
				
				break;
				
			// Consumable 32 pairs etc item 131 with fish 43; the index jumps, but it still serves
			// as the item number for both CraftUsedList and PlayerUseItemManager.
			case 32:
				
				//피로회복제 소
				
				haveMat01 = PlayerEtcItemManager.GetEtcItemIndex(131);
				haveMat02 = FishManager.GetFishCount(43);
				
				//필요 재료 체크
				if(haveMat01 < CraftUsedList.GetNeedMat01_UsedItem(32) || haveMat02 < CraftUsedList.GetNeedMat02_UsedItem(32))
				{
					GlobalToast.Instance.ShowGlobalToast(121,"재료가 부족합니다", "red");
					return;
				}
				//골드 부족 체크
				else if(Global.MY_GOLD < CraftUsedList.GetCraftPrice_UsedItem(32))
				{
					GlobalToast.Instance.ShowGlobalToast(121,"골드가 부족합니다", "red");
					return;
				}
				//제작.
				else
				{
					//재료 차감.
					PlayerEtcItemManager.SetEtcItemIndex(131, haveMat01 - CraftUsedList.GetNeedMat01_UsedItem(32));
					FishManager.SetFishCount(43, haveMat02 - CraftUsedList.GetNeedMat02_UsedItem(32));
					
					// 골드 차감
					_commonInfo.SetGold(-CraftUsedList.GetCraftPrice_UsedItem(32));
					
					m_craftUsedList.InitMaterials();
					
					PlayerUseItemManager.SetUseItemIndex(32, PlayerUseItemManager.GetUseItemIndex (32) + 1);
					
					GlobalToast.Instance.ShowGlobalToast(121,"피로회복제(소) 제작하였습니다!", "blue");
					
					_quickSlotManager.UsedItemQuickRefash();
				}
				
				break;
				
				
			}
			
			
		}
		else if(Craft_Tap.m_iCurrentCraftTapIndex == 5)	//  천제작품(특수재료).
		{
			// Material tab guard on the etc selection field.
			if(CraftEtcLstBTN.m_iCraftEtcItemSelectIndx <= 0)
			{
				return;
			}

			// Each case here turns one etc item into the item with the next id using a single
			// material, so only haveMat01 is set and no second need value is fetched.
			switch(CraftEtcLstBTN.m_iCraftEtcItemSelectIndx)
			{
			// Case 142 consumes etc item 141 and adds one of item 142; like consumables it can be
			// repeated.
			case 142:
				
				//제작 은열쇠. 141 --> 142
				haveMat01 = PlayerEtcItemManager.GetEtcItemIndex(141);

				//필요 재료 체크
				if(haveMat01 < CraftEtcList.GetNeedMat01_EtcItem(142))
				{
					GlobalToast.Instance.ShowGlobalToast(121,"재료가 부족합니다", "red");
					return;
				}
				//골드 부족 체크
				else if(Global.MY_GOLD < CraftEtcList.GetCraftPrice_EtcItem(142))
				{
					GlobalToast.Instance.ShowGlobalToast(121,"골드가 부족합니다", "red");
					return;
				}
				//제작.
				else
				{
					//재료 차감.
					PlayerEtcItemManager.SetEtcItemIndex(141, haveMat01 - CraftEtcList.GetNeedMat01_EtcItem(142));
					
					// 골드 차감
					_commonInfo.SetGold(-CraftEtcList.GetCraftPrice_EtcItem(142));
					
					// Reads the current count of 142 after item 141 has been reduced and adds one,
					// so 0 becomes 1; the ids differ, so the earlier write does not change this
					// read.
					PlayerEtcItemManager.SetEtcItemIndex(142, PlayerEtcItemManager.GetEtcItemIndex (142) + 1);
					
					// Here InitMaterials runs after the new item is added, whereas the weapon and
					// wear tabs call it before marking the crafted item.
					m_craftEtcList.InitMaterials();
					
					GlobalToast.Instance.ShowGlobalToast(121,"은열쇠 제작하였습니다!", "blue");
				}
				
				break;
				
				
			// Case 143 consumes etc item 142, which is the output of case 142, so the two cases
			// form a chain 141 to 142 to 143.
			case 143:
				
				//제작 금열쇠. 142 --> 143
				haveMat01 = PlayerEtcItemManager.GetEtcItemIndex(142);

				//필요 재료 체크
				if(haveMat01 < CraftEtcList.GetNeedMat01_EtcItem(143))
				{
					GlobalToast.Instance.ShowGlobalToast(121,"재료가 부족합니다", "red");
					return;
				}
				//골드 부족 체크
				else if(Global.MY_GOLD < CraftEtcList.GetCraftPrice_EtcItem(143))
				{
					GlobalToast.Instance.ShowGlobalToast(121,"골드가 부족합니다", "red");
					return;
				}
				//제작.
				else
				{
					//재료 차감.
					PlayerEtcItemManager.SetEtcItemIndex(142, haveMat01 - CraftEtcList.GetNeedMat01_EtcItem(143));
					
					// 골드 차감
					_commonInfo.SetGold(-CraftEtcList.GetCraftPrice_EtcItem(143));
					
					PlayerEtcItemManager.SetEtcItemIndex(143, PlayerEtcItemManager.GetEtcItemIndex (143) + 1);
					
					m_craftEtcList.InitMaterials();
					
					GlobalToast.Instance.ShowGlobalToast(121,"금열쇠 제작하였습니다!", "blue");
				}
				
				break;


			// Case 122 turns etc item 121 into item 122; item 121 is also a direct wear material,
			// and item 122 feeds wear 41, 42, 146 and 203.
			case 122:

				//제작 중급가죽. 121 --> 122
				haveMat01 = PlayerEtcItemManager.GetEtcItemIndex(121);
				
				//필요 재료 체크
				if(haveMat01 < CraftEtcList.GetNeedMat01_EtcItem(122))
				{
					GlobalToast.Instance.ShowGlobalToast(121,"재료가 부족합니다", "red");
					return;
				}
				//골드 부족 체크
				else if(Global.MY_GOLD < CraftEtcList.GetCraftPrice_EtcItem(122))
				{
					GlobalToast.Instance.ShowGlobalToast(121,"골드가 부족합니다", "red");
					return;
				}
				//제작.
				else
				{
					//재료 차감.
					PlayerEtcItemManager.SetEtcItemIndex(121, haveMat01 - CraftEtcList.GetNeedMat01_EtcItem(122));
					
					// 골드 차감
					_commonInfo.SetGold(-CraftEtcList.GetCraftPrice_EtcItem(122));
					
					PlayerEtcItemManager.SetEtcItemIndex(122, PlayerEtcItemManager.GetEtcItemIndex (122) + 1);
					
					m_craftEtcList.InitMaterials();
					
					GlobalToast.Instance.ShowGlobalToast(121,"중급가죽 제작하였습니다!", "blue");
				}

				break;
				

			// Case 123 consumes etc item 122, the output of case 122, and adds one of item 123.
			case 123:

				//제작 고급가죽. 122 --> 123
				haveMat01 = PlayerEtcItemManager.GetEtcItemIndex(122);
				
				//필요 재료 체크
				if(haveMat01 < CraftEtcList.GetNeedMat01_EtcItem(123))
				{
					GlobalToast.Instance.ShowGlobalToast(122,"재료가 부족합니다", "red");
					return;
				}
				//골드 부족 체크
				else if(Global.MY_GOLD < CraftEtcList.GetCraftPrice_EtcItem(123))
				{
					GlobalToast.Instance.ShowGlobalToast(121,"골드가 부족합니다", "red");
					return;
				}
				//제작.
				else
				{
					//재료 차감.
					PlayerEtcItemManager.SetEtcItemIndex(122, haveMat01 - CraftEtcList.GetNeedMat01_EtcItem(123));
					
					// 골드 차감
					_commonInfo.SetGold(-CraftEtcList.GetCraftPrice_EtcItem(123));
					
					PlayerEtcItemManager.SetEtcItemIndex(123, PlayerEtcItemManager.GetEtcItemIndex (123) + 1);
					
					m_craftEtcList.InitMaterials();
					
					GlobalToast.Instance.ShowGlobalToast(121,"고급가죽 제작하였습니다!", "blue");
				}
				
				break;


			// Case 126 turns etc item 125, the common weapon material, into item 126, which
			// weapons 41, 42, 43, 121, 171 and 221 need.
			case 126:
				
				//제작 중급칼날. 125 --> 126
				haveMat01 = PlayerEtcItemManager.GetEtcItemIndex(125);
				
				//필요 재료 체크
				if(haveMat01 < CraftEtcList.GetNeedMat01_EtcItem(126))
				{
					GlobalToast.Instance.ShowGlobalToast(121,"재료가 부족합니다", "red");
					return;
				}
				//골드 부족 체크
				else if(Global.MY_GOLD < CraftEtcList.GetCraftPrice_EtcItem(126))
				{
					GlobalToast.Instance.ShowGlobalToast(121,"골드가 부족합니다", "red");
					return;
				}
				//제작.
				else
				{
					//재료 차감.
					PlayerEtcItemManager.SetEtcItemIndex(125, haveMat01 - CraftEtcList.GetNeedMat01_EtcItem(126));
					
					// 골드 차감
					_commonInfo.SetGold(-CraftEtcList.GetCraftPrice_EtcItem(126));
					
					PlayerEtcItemManager.SetEtcItemIndex(126, PlayerEtcItemManager.GetEtcItemIndex (126) + 1);

					m_craftEtcList.InitMaterials();

					GlobalToast.Instance.ShowGlobalToast(121,"중급칼날 제작하였습니다!", "blue");
				}
				
				break;


			// Case 127 turns etc item 126 into item 127, the first material of weapons 61 and 62.
			case 127:
				
				//제작 고급칼날. 126 --> 127
				haveMat01 = PlayerEtcItemManager.GetEtcItemIndex(126);
				
				//필요 재료 체크
				if(haveMat01 < CraftEtcList.GetNeedMat01_EtcItem(127))
				{
					GlobalToast.Instance.ShowGlobalToast(121,"재료가 부족합니다", "red");
					return;
				}
				//골드 부족 체크
				else if(Global.MY_GOLD < CraftEtcList.GetCraftPrice_EtcItem(127))
				{
					GlobalToast.Instance.ShowGlobalToast(121,"골드가 부족합니다", "red");
					return;
				}
				//제작.
				else
				{
					//재료 차감.
					PlayerEtcItemManager.SetEtcItemIndex(126, haveMat01 - CraftEtcList.GetNeedMat01_EtcItem(127));
					
					// 골드 차감
					_commonInfo.SetGold(-CraftEtcList.GetCraftPrice_EtcItem(127));
					
					PlayerEtcItemManager.SetEtcItemIndex(127, PlayerEtcItemManager.GetEtcItemIndex (127) + 1);
					
					m_craftEtcList.InitMaterials();
					
					GlobalToast.Instance.ShowGlobalToast(121,"고급칼날 제작하였습니다!", "blue");
				}
				
				break;
				
			}
		}
		
		
		
		// Every failure toast above is followed by return, so no refused craft reaches this sound;
		// successful crafts on tabs 1, 2, 4 and 5 get here after their switch breaks.
		Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT ("itembuy");
		// Switched on here and never switched off within this class, so it stays visible after the
		// first successful craft.
		g_InvenNewImage.SetActive (true);

		// Disabling and then re-enabling in the same call makes Unity run OnDisable and then
		// OnEnable on the object's components, so anything started on enable restarts even when
		// the image is still showing from an earlier craft.
		g_CraftSuccessImage.SetActive (false);
		g_CraftSuccessImage.SetActive (true);
		
	}
}
