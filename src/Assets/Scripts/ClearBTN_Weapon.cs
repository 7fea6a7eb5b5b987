/*
 * Unequips the weapon selected in the inventory. It plays a sound, clears that weapon in both
 * equip managers, then refreshes the item's button, the list highlight and the quick slot.
 */
using UnityEngine;

public class ClearBTN_Weapon : MonoBehaviour {

	public PlayerEquipManager _playerEquipManager;
	public PlayerEquipManager _playerEquipManager_Inven;

	public UI_Inventory _inventory;

	void OnClick()
	{
		SetClick();
	}

	void SetClick()
	{
		// An index of zero or below means nothing is selected, so nothing is cleared and no sound
		// plays.
		if(InvenBTN_Weapon.m_iInvenItemSelectIndex <= 0)
		{
			return;
		}
		Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("equip");
		_playerEquipManager.SetWeaponClear(InvenBTN_Weapon.m_iInvenItemSelectIndex);
		_playerEquipManager_Inven.SetWeaponClear(InvenBTN_Weapon.m_iInvenItemSelectIndex);
		
		_inventory.WeaponBTN(InvenBTN_Weapon.m_iInvenItemSelectIndex,0);
		_inventory._weaponList.EquipSelect(PlayerWeaponManager.GetWeaponEquipIndex());
		
		_inventory.WeaponQSlot(0);
	}
}
