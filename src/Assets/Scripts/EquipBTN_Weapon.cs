/*
 * Equips the weapon selected in the inventory in both equip managers. It then reads the equipped
 * index back from PlayerWeaponManager and uses it to sync the list highlight and the quick slot.
 */
using UnityEngine;

public class EquipBTN_Weapon : MonoBehaviour {

	public PlayerEquipManager _playerEquipManager;
	public PlayerEquipManager _playerEquipManager_Inven;

	public UI_Inventory _inventory;
	
	void OnClick()
	{
		SetClick();
	}


	public void SetClick()
	{
		if(InvenBTN_Weapon.m_iInvenItemSelectIndex <= 0)
		{
			return;
		}
		Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("equip");
		_playerEquipManager.SetWeaponEquip(InvenBTN_Weapon.m_iInvenItemSelectIndex);
		_playerEquipManager_Inven.SetWeaponEquip(InvenBTN_Weapon.m_iInvenItemSelectIndex);
		
		_inventory.WeaponBTN(InvenBTN_Weapon.m_iInvenItemSelectIndex,1);
		// The highlight and the quick slot use the index the weapon manager reports after
		// equipping, not the selection index.
		int _index = PlayerWeaponManager.GetWeaponEquipIndex();
		_inventory._weaponList.EquipSelect(_index);
		
		_inventory.WeaponQSlot(_index);
	}

}
