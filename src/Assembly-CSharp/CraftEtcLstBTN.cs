/*
 * Acts as one row button in a craftable etc-item list. On enable it shows how many of the needed
 * material the player owns against the required amount. On click it records itself as the current
 * selection, notifies the list, and fills the shared CraftManager detail panel with name, grade
 * frame, thumbnail, description and price, clearing the stat and option fields. The two static
 * fields are shared by every row and hold the most recent click.
 */
using System;
using UnityEngine;

public class CraftEtcLstBTN : MonoBehaviour
{
	/// <summary>
	/// Static, so one selection index is shared across all rows and is overwritten on each click.
	/// </summary>
	public static int m_iCraftEtcItemSelectIndx;
	public static CraftEtcLstBTN m_craftEtcLstBtn;

	public int Index;
	public int ItemGrade;

	public CraftEtcList _craftEtcList;
	public CraftManager _craftManager;

	public UILabel lbl_Mat01;
	public UILabel lbl_Mat02;
	public UILabel lbl_Mat03;
	
	private void OnEnable()
	{
		// Runs on every enable, so the material count follows the current inventory each time the
		// list is shown.
		InitMaterial(Index);
	}

	public void InitMaterial(int _index)
	{
		int nMaterialCount = 0;

		// Each listed index uses the item one index lower as its material, e.g. 143 reads the
		// owned count of 142; any other index leaves the count at 0.
		switch(_index)
		{
		case 142:
			nMaterialCount = PlayerEtcItemManager.GetEtcItemIndex(141);
			break;
		case 143:
			nMaterialCount = PlayerEtcItemManager.GetEtcItemIndex(142);
			break;
		case 122:
			nMaterialCount = PlayerEtcItemManager.GetEtcItemIndex(121);
			break;
		case 123:
			nMaterialCount = PlayerEtcItemManager.GetEtcItemIndex(122);
			break;
		case 126:
			nMaterialCount = PlayerEtcItemManager.GetEtcItemIndex(125);
			break;
		case 127:
			nMaterialCount = PlayerEtcItemManager.GetEtcItemIndex(126);
			break;
		}

			
		// Owning exactly the required amount counts as enough, e.g. 3 owned of 3 needed shows
		// "3/3" in one color; 2 owned colors only the owned number differently.
		if (nMaterialCount >= CraftEtcList.GetNeedMat01_EtcItem(_index))
		{
			lbl_Mat01.text = "[FFFFFF]" + nMaterialCount + "/" + CraftEtcList.GetNeedMat01_EtcItem(_index) ;
		}
		else
		{
			lbl_Mat01.text =  "[FF4747]" + nMaterialCount + "[FFFFFF]/" + CraftEtcList.GetNeedMat01_EtcItem(_index) ;
		}
	}

	private void OnClick()
	{
		SetClick(Index);
	}

	private void SetClick(int _index)
	{
		Sound_Effect_Five.Instance.SOUNDPLAY_EFFECT("itemSelect");
			
		// GetComponent on its own object returns this row, which becomes the shared selected
		// button.
		m_craftEtcLstBtn = GetComponent<CraftEtcLstBTN>();
		m_iCraftEtcItemSelectIndx = _index;
		_craftEtcList.ListBTNChk(_index);
			
		_craftManager.lbl_ItemName.text = UI_Inventory.GetInvenEtctName[_index];
		// ItemGrade is 1-based: grade 1 reads element 0, so grade 0 would index out of range.
		_craftManager.sprite_WeaponImageBack.spriteName = CraftManager.str_GradeImageName[ItemGrade-1];

		// Only the etc-item image slot stays visible in the detail panel.
		_craftManager.sprite_WeaponImage.gameObject.SetActive(false);
		_craftManager.sprite_WearImage.gameObject.SetActive(false);
		_craftManager.sprite_UsedItemImage.gameObject.SetActive(false);
		_craftManager.sprite_EtcItemImage.gameObject.SetActive(true);

		// Sets thumbnail and pixel size per index; an unlisted index keeps whatever sprite was set
		// before.
		switch(_index)
		{
		case 142:
			_craftManager.sprite_EtcItemImage.spriteName = "thumb_key_02";
			_craftManager.sprite_EtcItemImage.width = 80;
			_craftManager.sprite_EtcItemImage.height = 80;
			break;
		case 143:
			_craftManager.sprite_EtcItemImage.spriteName = "thumb_key_03";
			_craftManager.sprite_EtcItemImage.width = 80;
			_craftManager.sprite_EtcItemImage.height = 80;
			break;
		case 122:
			_craftManager.sprite_EtcItemImage.spriteName = "thumd_leather_02";
			_craftManager.sprite_EtcItemImage.width = 69;
			_craftManager.sprite_EtcItemImage.height = 73;
			break;
		case 123:
			_craftManager.sprite_EtcItemImage.spriteName = "thumd_leather_03";
			_craftManager.sprite_EtcItemImage.width = 69;
			_craftManager.sprite_EtcItemImage.height = 73;
			break;
		case 126:
			_craftManager.sprite_EtcItemImage.spriteName = "thumd_knife_02";
			_craftManager.sprite_EtcItemImage.width = 86;
			_craftManager.sprite_EtcItemImage.height = 86;
			break;
		case 127:
			_craftManager.sprite_EtcItemImage.spriteName = "thumd_knife_03";
			_craftManager.sprite_EtcItemImage.width = 86;
			_craftManager.sprite_EtcItemImage.height = 86;
			break;
		}
			
			
		_craftManager.lbl_ItemDetail.text = UI_Inventory.GetInvenEtctDetail[_index];
			
		// Etc items have no stat values or effect option, so these fields are blanked.
		_craftManager.lbl_ItemValue01.text = string.Empty;
		_craftManager.lbl_ItemValue02.text = string.Empty;
		_craftManager.lbl_ItemValue03.text = string.Empty;

		_craftManager.g_ItemEffectOptionTitle.SetActive(false);
		_craftManager.lbl_ItemEffectOption.text = string.Empty;
		
		// Reads the Index field, not _index; they match when called from OnClick.
		_craftManager.lbl_CraftPrice.text = Utility.SetComma(CraftEtcList.GetCraftPrice_EtcItem(Index));
	}
}
