/*
 * Button for a usable inventory item: a click plays the select sound and stores its index and
 * itself in statics. It then fills the shared UI_Inventory detail panel and hides the weapon and
 * wear stat sections.
 */
using UnityEngine;

public class InvenBTN_UseItem : MonoBehaviour
{
	public static int m_iInvenItemSelectIndex;
	public static InvenBTN_UseItem mCurrentInvenBtnUsedItem;

	public int Index;
	public UI_Inventory _inventory;
	public GameObject g_SelectImage;

	public UILabel lbl_HaveCount;
	
	void OnClick()
	{
		SetClick(Index);
	}

	void SetClick(int _index)
	{
		Sound_Effect_Five.Instance.SOUNDPLAY_EFFECT("itemSelect");
		// This is static, so the last click on any use-item button sets it.
		m_iInvenItemSelectIndex = _index;
        mCurrentInvenBtnUsedItem = this.GetComponent<InvenBTN_UseItem>();
		_inventory._usedList.ButtonSelect(_index);

			_inventory.lbl_ItemName.text = UI_Inventory.GetInvenUsedName[_index];
			_inventory.lbl_ItemDetailText.text = UI_Inventory.GetInvenUsedDetail[_index];

				// Indices 11 and 15 pass mode 1 to UsedBTN, and every other index passes 0.
				if(_index == 11 || _index == 15)
				{
				    _inventory.UsedBTN(1);
				}
				else
				{
				    _inventory.UsedBTN(0);
				}
			
			_inventory.g_WeaponInfo.SetActive(false);
			_inventory.g_WearInfo.SetActive(false);
			
			_inventory.lbl_ItemValueTitle.gameObject.SetActive(false);
			
			//장비 보유 상태일시 끔
		   	_inventory.lbl_EffectOptionValueTitle.gameObject.SetActive(false);
			_inventory.lbl_EffectOptionValueText.text = string.Empty;
    }
}
