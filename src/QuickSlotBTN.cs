/*
 * A quick slot target: a click saves the selected inventory item into slot Index as "a" or "c"
 * plus its number, builds the button, and then leaves selection mode.
 */
using UnityEngine;

public class QuickSlotBTN : MonoBehaviour {

	public int Index;

	public QuickSlotManager _quickSlotManager;

	private string SaveStr;

	private void OnClick () {
		SetClick();
	}

	private void SetClick() {
		SaveQuickSlot(Inventory_Tap.m_iSelectTapIndex);
		_quickSlotManager.CompleteQuickSlot();
	}

	private void SaveQuickSlot(int invenTapIndex) {
		Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("QuickSlot");
		// Tabs other than 1 and 3 save nothing, but the sound has already played.
		switch(invenTapIndex) {
			case 1 : // 장비아이템
				SaveStr = "a" + InvenBTN_Weapon.m_iInvenItemSelectIndex;
				QuickSlotManager.SetQuickSlot(Index, SaveStr);
				_quickSlotManager.EquipQuickSlot(Index);
				break;
			case 3 : // 소모아이템
				SaveStr = "c" + InvenBTN_UseItem.m_iInvenItemSelectIndex;
				QuickSlotManager.SetQuickSlot(Index, SaveStr);
				_quickSlotManager.EquipQuickSlot(Index);
				break;		
		}
	}
}
