/*
 * Unequips the selected wearable. Its selection index is mapped to a slot range, and that slot is
 * cleared in the equip managers and the inventory UI. The item's button is then reset to the
 * unequipped state.
 */
using UnityEngine;

public class ClearBTN_Wear : MonoBehaviour {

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
		if(InvenBTN_Wear.m_iSelectIndex <= 0)
		{
			return;
		}
		Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("equip");
		// The bounds are tested in ascending order, so each index goes to the first range it fits.
		// For example, 155 fails the 100 and 140 checks and is cleared as a head item.
		if(InvenBTN_Wear.m_iSelectIndex <= 100)
		{
			_playerEquipManager.SetWearClear(0);
			_playerEquipManager_Inven.SetWearClear(0);
			
			_inventory._wearList.EquipWearSelect(0);
			_inventory.WearQSlot(0);
		}
		else if(InvenBTN_Wear.m_iSelectIndex <= 140)
		{
			_playerEquipManager.SetWearClear(1);
			_playerEquipManager_Inven.SetWearClear(1);
			_inventory._wearList.EquipCostumeSelect(0);
			_inventory.CostumeQSlot(0);			
		}
		else if(InvenBTN_Wear.m_iSelectIndex <= 170)
		{
			_playerEquipManager.SetHeadClear(InvenBTN_Wear.m_iSelectIndex);
			_playerEquipManager_Inven.SetHeadClear(InvenBTN_Wear.m_iSelectIndex);
			_inventory._wearList.EquipHeadSelect(0);
			_inventory.HeadQSlot(0);
		}
		else if(InvenBTN_Wear.m_iSelectIndex <= 200)
		{
			_playerEquipManager.SetDecoClear(InvenBTN_Wear.m_iSelectIndex);
			_playerEquipManager_Inven.SetDecoClear(InvenBTN_Wear.m_iSelectIndex);
			_inventory._wearList.EquipDecoSelect(0);
			_inventory.DecoQSlot(0);
		}
		else if(InvenBTN_Wear.m_iSelectIndex <= 220)
		{
			_playerEquipManager.SetWingClear(InvenBTN_Wear.m_iSelectIndex);
			_playerEquipManager_Inven.SetWingClear(InvenBTN_Wear.m_iSelectIndex);
			_inventory._wearList.EquipWingSelect(0);
			_inventory.WingQSlot(0);
		}
		else if(InvenBTN_Wear.m_iSelectIndex <= 240)
		{
			// Neck and ring clears go only through the first manager and take no index.
			_playerEquipManager.SetNeckClear();
			_inventory._wearList.EquipNeckSelect(0);
			_inventory.NeckQSlot(0);
		}
		else if(InvenBTN_Wear.m_iSelectIndex <= 250)
		{
			_playerEquipManager.SetRingClear();
			_inventory._wearList.EquipRingSelect(0);
			_inventory.RingQSlot(0);
		}

		// This runs for every positive index, including one above 250 that matched no slot.
		_inventory.WearBTN(InvenBTN_Wear.m_iSelectIndex,0);


	}
}
