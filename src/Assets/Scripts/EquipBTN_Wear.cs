/*
 * Equips the selected wearable. The selection index picks a slot by range, and the matching equip
 * call runs on the equip managers. The index that PlayerWearManager then reports for that slot
 * drives the list highlight and the quick slot. Finally, the item's button is set to the equipped
 * state.
 */
using UnityEngine;

public class EquipBTN_Wear : MonoBehaviour {

	public PlayerEquipManager _playerEquipManager;
	public PlayerEquipManager _playerEquipManager_Inven;
	
	public UI_Inventory _inventory;

	void OnClick()
	{
		SetClick();
	}

	void SetClick()
	{
		// An index of zero or below means nothing is selected, so nothing is equipped and no sound
		// plays.
		if(InvenBTN_Wear.m_iSelectIndex <= 0)
		{
			return;
		}

		Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("equip");
		if(InvenBTN_Wear.m_iSelectIndex <= 100)
		{
			_playerEquipManager.SetWearEquip(InvenBTN_Wear.m_iSelectIndex);
			_playerEquipManager_Inven.SetWearEquip(InvenBTN_Wear.m_iSelectIndex);

			// Each branch reads the equipped index back from PlayerWearManager after the equip
			// call, so the UI shows what the manager holds.
			int _index = PlayerWearManager.GetWearEquipIndex();
			_inventory._wearList.EquipWearSelect(_index);
			_inventory.WearQSlot(_index);
	
		}
		if(InvenBTN_Wear.m_iSelectIndex <= 140)
		{
			_playerEquipManager.SetWearEquip(InvenBTN_Wear.m_iSelectIndex);
			_playerEquipManager_Inven.SetWearEquip(InvenBTN_Wear.m_iSelectIndex);
			int _index = PlayerWearManager.GetCostumeEquipIndex();
			_inventory._wearList.EquipCostumeSelect(_index);
			_inventory.CostumeQSlot(_index);
		}
		else if(InvenBTN_Wear.m_iSelectIndex <= 170)
		{
			_playerEquipManager.SetHeadEquip(InvenBTN_Wear.m_iSelectIndex);
			_playerEquipManager_Inven.SetHeadEquip(InvenBTN_Wear.m_iSelectIndex);
			int _index = PlayerWearManager.GetHeadEquipIndex();
			_inventory._wearList.EquipHeadSelect(_index);
			_inventory.HeadQSlot(_index);
		}
		else if(InvenBTN_Wear.m_iSelectIndex <= 200)
		{
			_playerEquipManager.SetDecoEquip(InvenBTN_Wear.m_iSelectIndex);
			_playerEquipManager_Inven.SetDecoEquip(InvenBTN_Wear.m_iSelectIndex);
			int _index = PlayerWearManager.GetDecoEquipIndex();
			_inventory._wearList.EquipDecoSelect(_index);
			_inventory.DecoQSlot(_index);
		}
		else if(InvenBTN_Wear.m_iSelectIndex <= 220)
		{
			_playerEquipManager.SetWingEquip(InvenBTN_Wear.m_iSelectIndex);
			_playerEquipManager_Inven.SetWingEquip(InvenBTN_Wear.m_iSelectIndex);
			int _index = PlayerWearManager.GetWingEquipIndex();
			_inventory._wearList.EquipWingSelect(_index);
			_inventory.WingQSlot(_index);
		}
		else if(InvenBTN_Wear.m_iSelectIndex <= 240)
		{
			// Neck and ring equips go only through the first manager.
			_playerEquipManager.SetNeckEquip(InvenBTN_Wear.m_iSelectIndex);
			int _indexwear = PlayerWearManager.GetNeckEquipIndex();
			_inventory._wearList.EquipNeckSelect(_indexwear);
			_inventory.NeckQSlot(_indexwear);
		}
		else if(InvenBTN_Wear.m_iSelectIndex <= 250)
		{
			_playerEquipManager.SetRingEquip(InvenBTN_Wear.m_iSelectIndex);
			int _indexwear = PlayerWearManager.GetRingEquipIndex();
			_inventory._wearList.EquipRingSelect(_indexwear);
			_inventory.RingQSlot(_indexwear);
		}
		
		// This is called for every positive index, even one above 250 that no branch handled.
		_inventory.WearBTN(InvenBTN_Wear.m_iSelectIndex,1);
		
	}

}
