/*
 * Handles the upgrade button for the selected inventory tab: tab 1 upgrades the selected weapon
 * and tab 2 the selected wear item. Each branch takes the current level as the stored value minus
 * one. It reads material and gold costs from UpgradePopupBTN's tables by grade and level. It then
 * rolls against the popup's rate plus the stone bonus. The level cap, material and gold checks all
 * come before the roll, so a rejected click deducts nothing. A failed roll still consumes the
 * stone, material and gold. A success also raises the stored value by one, refreshes stats and UI,
 * and hides the stone checkmarks.
 */
using UnityEngine;

public class UpgradeBTN : MonoBehaviour {

	public CommonInfo _commonInfo;
	public UpgradePopupBTN _upgradePopupBTN;
	public UpgradeStoneBTN _upgradeStoneBTN;
	public myPlayer _myPlayer;
	public GameObject g_WeaponSuccessImage;

	void OnClick(){
		SetClick();
	}

	void SetClick()
	{
		if(Inventory_Tap.m_iSelectTapIndex == 1)
		{
			int itemSelectIndex = InvenBTN_Weapon.m_iInvenItemSelectIndex;
			// The stored value is level plus one: 1 means level 0, so the cap below stops at a
			// stored 11.
			int invenItemCount = PlayerWeaponManager.GetWeaponIndex(itemSelectIndex)-1;

			int BeNeedMat = UpgradePopupBTN.m_iUpgradeWeaponMat01[UpgradePopupBTN.GetWeaponGrade( itemSelectIndex ),invenItemCount] ;
			int BeNeedGold = UpgradePopupBTN.m_iUpgradeWeaponMat02[UpgradePopupBTN.GetWeaponGrade( itemSelectIndex ),invenItemCount] ;
			// A popup rate of 60 plus a stone bonus of 20 is passed as 80.
			int ProbNupgradeValue = UpgradePopupBTN.m_iCurrentUpgradeProb + UpgradeStoneBTN.m_iUpstoneValue;
			
			if(invenItemCount >= 10){
				GlobalToast.Instance.ShowGlobalToast(121,"강화 최대 레벨입니다","red");
			}
			else if(PlayerEtcItemManager.GetEtcItemIndex(140) < BeNeedMat)
			{
				GlobalToast.Instance.ShowGlobalToast(121,"강화석이 부족합니다","red");
			}
			else if(Global.MY_GOLD < BeNeedGold)
			{
				GlobalToast.Instance.ShowGlobalToast(121,"골드가 부족합니다","red");
			}
			else if(!Utility.bProbability(ProbNupgradeValue))
			{
				GlobalToast.Instance.ShowGlobalToast(121,"강화에 실패했습니다","red");
				
				// Selection 1, 2 or 3 uses up one of etc items 135, 136 or 137, even when the roll
				// fails. Any other selection uses none.
				if(UpgradeStoneBTN.m_iSelectIndex == 1)
				{
					PlayerEtcItemManager.SetEtcItemIndex( 135, PlayerEtcItemManager.GetEtcItemIndex( 135 ) - 1 );
				}
				else if(UpgradeStoneBTN.m_iSelectIndex == 2)
				{
					PlayerEtcItemManager.SetEtcItemIndex( 136, PlayerEtcItemManager.GetEtcItemIndex( 136 ) - 1 );
				}
				else if(UpgradeStoneBTN.m_iSelectIndex == 3)
				{
					PlayerEtcItemManager.SetEtcItemIndex( 137, PlayerEtcItemManager.GetEtcItemIndex( 137 ) - 1 );
				}

				// Material (etc item 140) and gold are charged even on failure.
				PlayerEtcItemManager.SetEtcItemIndex(140, PlayerEtcItemManager.GetEtcItemIndex( 140 ) - BeNeedMat);
				_commonInfo.SetGold(-BeNeedGold);
				_upgradePopupBTN.SetClick();
			}
			else
			{

				if(UpgradeStoneBTN.m_iSelectIndex == 1)
				{
					PlayerEtcItemManager.SetEtcItemIndex( 135, PlayerEtcItemManager.GetEtcItemIndex( 135 ) - 1 );
				}
				else if(UpgradeStoneBTN.m_iSelectIndex == 2)
				{
					PlayerEtcItemManager.SetEtcItemIndex( 136, PlayerEtcItemManager.GetEtcItemIndex( 136 ) - 1 );
				}
				else if(UpgradeStoneBTN.m_iSelectIndex == 3)
				{
					PlayerEtcItemManager.SetEtcItemIndex( 137, PlayerEtcItemManager.GetEtcItemIndex( 137 ) - 1 );
				}

				
				Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("upgrade_success");
				GlobalToast.Instance.ShowGlobalToast(121,"강화에 성공했습니다!!","blue");
				// Turning it off and then on fires its OnEnable again even when it was already
				// active.
				g_WeaponSuccessImage.SetActive(false);
				g_WeaponSuccessImage.SetActive(true);

				PlayerEtcItemManager.SetEtcItemIndex(140, PlayerEtcItemManager.GetEtcItemIndex( 140 ) - BeNeedMat);
				_commonInfo.SetGold(- BeNeedGold);
				PlayerWeaponManager.SetWeaponIndex( itemSelectIndex, PlayerWeaponManager.GetWeaponIndex( itemSelectIndex ) + 1 ); // 아이템 업글.
				
				if(itemSelectIndex == PlayerWeaponManager.GetWeaponEquipIndex()) //보유한 아이템이 현재 착용아이템인 무기와 동일하다면.
				{
					// invenItemCount+1 is the new level: a stored 3 (level 2) becomes 4, and the
					// damage is read from column 3.
					PlayerWeaponManager.m_iWeaponDamage = PlayerWeaponManager.m_iWeaponUpDamage[ itemSelectIndex, invenItemCount+1 ];//공격력 값 재설정. 업글된 레벨의 수치로
				}
				// These refreshes run after the level is stored, so they read the upgraded values.
				_upgradePopupBTN.SetClick();
				_commonInfo.InitInfoDamDef();
				//업글된 레벨로 업데이트.
				InvenBTN_Weapon.m_invenBTN_Weapon.SetClick(itemSelectIndex);
				// Only the stone checkmark visuals are hidden here.
				for(int i= 0; i<_upgradeStoneBTN.g_CheckEnable.Length ; i ++)
				{
					_upgradeStoneBTN.g_CheckEnable[i].SetActive(false);
				}					
			}
		}
		else if(Inventory_Tap.m_iSelectTapIndex == 2)
		{
			// Same flow as the weapon tab, but the level comes from PlayerWearManager while the
			// costs use the same UpgradePopupBTN tables via GetWeaponGrade.
			int itemSelectIndex = InvenBTN_Wear.m_iSelectIndex;
			int invenItemCount = PlayerWearManager.GetWearIndex(itemSelectIndex)-1;
	
			int BeNeedMat = UpgradePopupBTN.m_iUpgradeWeaponMat01[UpgradePopupBTN.GetWeaponGrade( itemSelectIndex ),invenItemCount] ;
			int BeNeedGold = UpgradePopupBTN.m_iUpgradeWeaponMat02[UpgradePopupBTN.GetWeaponGrade( itemSelectIndex ),invenItemCount] ;
			int ProbNupgradeValue = UpgradePopupBTN.m_iCurrentUpgradeProb + UpgradeStoneBTN.m_iUpstoneValue;
			
			if(invenItemCount >= 10){
				GlobalToast.Instance.ShowGlobalToast(121,"강화 최대 레벨입니다","red");
			}
			else if(PlayerEtcItemManager.GetEtcItemIndex(140) < BeNeedMat)
			{
				GlobalToast.Instance.ShowGlobalToast(121,"강화석이 부족합니다","red");
			}
			else if(Global.MY_GOLD < BeNeedGold)
			{
				GlobalToast.Instance.ShowGlobalToast(121,"골드가 부족합니다","red");
			}
			else if(!Utility.bProbability(ProbNupgradeValue))
			{
				GlobalToast.Instance.ShowGlobalToast(121,"강화에 실패했습니다","red");


				if(UpgradeStoneBTN.m_iSelectIndex == 1)
				{
					PlayerEtcItemManager.SetEtcItemIndex( 135, PlayerEtcItemManager.GetEtcItemIndex( 135 ) - 1 );
				}
				else if(UpgradeStoneBTN.m_iSelectIndex == 2)
				{
					PlayerEtcItemManager.SetEtcItemIndex( 136, PlayerEtcItemManager.GetEtcItemIndex( 136 ) - 1 );
				}
				else if(UpgradeStoneBTN.m_iSelectIndex == 3)
				{
					PlayerEtcItemManager.SetEtcItemIndex( 137, PlayerEtcItemManager.GetEtcItemIndex( 137 ) - 1 );
				}
				
				PlayerEtcItemManager.SetEtcItemIndex(140, PlayerEtcItemManager.GetEtcItemIndex( 140 ) - BeNeedMat);
				_commonInfo.SetGold(- BeNeedGold);
				_upgradePopupBTN.SetClick();
			}
			else
			{
				if(UpgradeStoneBTN.m_iSelectIndex == 1)
				{
					PlayerEtcItemManager.SetEtcItemIndex( 135, PlayerEtcItemManager.GetEtcItemIndex( 135 ) - 1 );
				}
				else if(UpgradeStoneBTN.m_iSelectIndex == 2)
				{
					PlayerEtcItemManager.SetEtcItemIndex( 136, PlayerEtcItemManager.GetEtcItemIndex( 136 ) - 1 );
				}
				else if(UpgradeStoneBTN.m_iSelectIndex == 3)
				{
					PlayerEtcItemManager.SetEtcItemIndex( 137, PlayerEtcItemManager.GetEtcItemIndex( 137 ) - 1 );
				}

				Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("upgrade_success");
				GlobalToast.Instance.ShowGlobalToast(121,"강화에 성공했습니다!!","blue");
				g_WeaponSuccessImage.SetActive(false);
				g_WeaponSuccessImage.SetActive(true);
				
				PlayerEtcItemManager.SetEtcItemIndex(140, PlayerEtcItemManager.GetEtcItemIndex( 140 ) - BeNeedMat);
				_commonInfo.SetGold(- BeNeedGold);
				PlayerWearManager.SetWearIndex( itemSelectIndex, PlayerWearManager.GetWearIndex( itemSelectIndex ) + 1 ); // 아이템 업글.
				// When the upgraded item is equipped, HP is taken from the new level's column.
				// SetEquipHP then runs after the inventory button has been refreshed.
				if(itemSelectIndex == PlayerWearManager.GetWearEquipIndex()) //보유한 아이템이 현재 착용중인 방어구와 동일하다면.
				{
					PlayerWearManager.m_iWearHP = PlayerWearManager.m_iWearUpHP[ itemSelectIndex, invenItemCount+1 ];//체력 값 재설정. 업글된 레벨의 수치로
				}
				_upgradePopupBTN.SetClick();
				_commonInfo.InitInfoDamDef();
				//업글된 레벨로 업데이트.
				InvenBTN_Wear.m_invenBTN_Wear.SetClick(itemSelectIndex);
				_myPlayer.SetEquipHP();
				for(int i= 0; i<_upgradeStoneBTN.g_CheckEnable.Length ; i ++)
				{
					_upgradeStoneBTN.g_CheckEnable[i].SetActive(false);
				}
			}
		}
	}
}
