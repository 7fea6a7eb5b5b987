/*
 * Shows the tapped fish's name and description in the inventory detail panel and highlights the
 * fish in the fish list. It also hides the weapon, wear and stat sections, which don't apply to
 * fish.
 */
using UnityEngine;

public class InvenBTN_Fish : MonoBehaviour {

	public int Index;
	
	public UI_Inventory _inventory;

	public UILabel lbl_HaveCount;

	public GameObject g_SelectImage;

	void OnClick()
	{
		SetClick(Index);
	}
	
	void SetClick(int _index)
	{
		Sound_Effect_Five.Instance.SOUNDPLAY_EFFECT("itemSelect");
		// Index is used directly as the position in the static fish name and detail arrays.
		_inventory.lbl_ItemName.text = UI_Inventory.GetInvenFishName[_index];
		_inventory.lbl_ItemDetailText.text = UI_Inventory.GetInvenFishDetail[_index];

		_inventory.CollectBTN();
		_inventory._fishList.ButtonSelect(_index);
		
		_inventory.g_WeaponInfo.SetActive(false);
		_inventory.g_WearInfo.SetActive(false);
		_inventory.lbl_ItemValueTitle.gameObject.SetActive(false);
		_inventory.lbl_EffectOptionValueTitle.gameObject.SetActive(false);
		_inventory.lbl_EffectOptionValueText.text = string.Empty;
	}

}
