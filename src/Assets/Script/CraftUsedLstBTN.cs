/*
 * Drives one entry button in the used-item crafting list. On enable it refreshes its own two
 * material labels from the same held counts and requirement tables that CraftUsedList uses. On
 * click it stores itself and its index in static fields shared by all buttons and asks the list to
 * move the highlight. It then fills the CraftManager detail panel with the item's name, grade
 * frame, thumbnail, description and price.
 */
using System;
using UnityEngine;

public class CraftUsedLstBTN : MonoBehaviour
{
	/// <summary>
	/// Static, so the last selected index and button can be read from any instance or class.
	/// </summary>
	public static int m_iCraftUsedItemSelectIndx;
	public static CraftUsedLstBTN m_craftUsedLstBtn;
	public int Index;
	/// <summary>
	/// One-based: SetClick reads the grade frame name at ItemGrade - 1.
	/// </summary>
	public int ItemGrade;
	public CraftUsedList _craftUsedList;
	public CraftManager _craftManager;
	public UILabel lbl_Mat01;
	public UILabel lbl_Mat02;
	public UILabel lbl_Mat03;

	private void OnEnable()
	{
		// Counts are read again each time the button is shown, so the labels follow current
		// holdings.
		this.InitMaterial(this.Index);
	}

	public void InitMaterial(int _index)
	{
		int haveMat01 = 0;
		int haveMat02 = 0;
		int haveMat03 = 0;
		// For indices other than 1, 2, 3 and 32 both counts stay 0 and both needs are 0, so the
		// labels show 0/0 in white.
		switch (_index)
		{
		case 1:
			haveMat01 = PlayerEtcItemManager.GetEtcItemIndex(131);
			haveMat02 = PlayerEtcItemManager.GetEtcItemIndex(1);
			break;
		case 2:
			haveMat01 = PlayerEtcItemManager.GetEtcItemIndex(131);
			haveMat02 = FishManager.GetFishCount(3);
			break;
		case 3:
			haveMat01 = PlayerEtcItemManager.GetEtcItemIndex(131);
			haveMat02 = FishManager.GetFishCount(24);
			break;
		case 32:
			haveMat01 = PlayerEtcItemManager.GetEtcItemIndex(131);
			haveMat02 = FishManager.GetFishCount(43);
			break;
		}
		// Enough held shows all white; too few shows the count in red, e.g. 0 held of 3 needed
		// gives "[FF4747]0[FFFFFF]/3".
		if (haveMat01 >= CraftUsedList.GetNeedMat01_UsedItem(_index))
		{
			this.lbl_Mat01.text = string.Concat(new object[]
			{
				"[FFFFFF]",
				haveMat01,
				"/",
				CraftUsedList.GetNeedMat01_UsedItem(_index)
			});
		}
		else
		{
			this.lbl_Mat01.text = string.Concat(new object[]
			{
				"[FF4747]",
				haveMat01,
				"[FFFFFF]/",
				CraftUsedList.GetNeedMat01_UsedItem(_index)
			});
		}
		if (haveMat02 >= CraftUsedList.GetNeedMat02_UsedItem(_index))
		{
			this.lbl_Mat02.text = string.Concat(new object[]
			{
				"[FFFFFF]",
				haveMat02,
				"/",
				CraftUsedList.GetNeedMat02_UsedItem(_index)
			});
		}
		else
		{
			this.lbl_Mat02.text = string.Concat(new object[]
			{
				"[FF4747]",
				haveMat02,
				"[FFFFFF]/",
				CraftUsedList.GetNeedMat02_UsedItem(_index)
			});
		}
	}

	private void OnClick()
	{
		this.SetClick(this.Index);
	}

	private void SetClick(int _index)
	{
		Sound_Effect_Five.Instance.SOUNDPLAY_EFFECT("itemSelect");
		CraftUsedLstBTN.m_craftUsedLstBtn = base.GetComponent<CraftUsedLstBTN>();
		CraftUsedLstBTN.m_iCraftUsedItemSelectIndx = _index;
		// Moves the list highlight before the detail panel is filled.
		this._craftUsedList.ListBTNChk(_index);
		this._craftManager.lbl_ItemName.text = UI_Inventory.GetInvenUsedName[_index];
		this._craftManager.sprite_WeaponImageBack.spriteName = CraftManager.str_GradeImageName[this.ItemGrade - 1];
		// Only the used-item image stays active, so the thumbnail chosen below is the one seen.
		this._craftManager.sprite_WeaponImage.gameObject.SetActive(false);
		this._craftManager.sprite_WearImage.gameObject.SetActive(false);
		this._craftManager.sprite_UsedItemImage.gameObject.SetActive(true);
		this._craftManager.sprite_EtcItemImage.gameObject.SetActive(false);
		switch (_index)
		{
		case 1:
			this._craftManager.sprite_UsedItemImage.spriteName = "thumb_potion01";
			// Width and height are set per thumbnail; any other index leaves the previous sprite
			// and size in place.
			this._craftManager.sprite_UsedItemImage.width = 63;
			this._craftManager.sprite_UsedItemImage.height = 149;
			break;
		case 2:
			this._craftManager.sprite_UsedItemImage.spriteName = "thumb_potion02";
			this._craftManager.sprite_UsedItemImage.width = 116;
			this._craftManager.sprite_UsedItemImage.height = 178;
			break;
		case 3:
			this._craftManager.sprite_UsedItemImage.spriteName = "thumb_potion03";
			this._craftManager.sprite_UsedItemImage.width = 130;
			this._craftManager.sprite_UsedItemImage.height = 178;
			break;
		case 32:
			this._craftManager.sprite_UsedItemImage.spriteName = "thumb_potion05";
			this._craftManager.sprite_UsedItemImage.width = 116;
			this._craftManager.sprite_UsedItemImage.height = 178;
			break;
		}
		this._craftManager.lbl_ItemDetail.text = UI_Inventory.GetInvenUsedDetail[_index];
		// Used items fill no value or effect-option fields, so they are blanked and the option
		// title is hidden.
		this._craftManager.lbl_ItemValue01.text = string.Empty;
		this._craftManager.lbl_ItemValue02.text = string.Empty;
		this._craftManager.lbl_ItemValue03.text = string.Empty;
		this._craftManager.g_ItemEffectOptionTitle.SetActive(false);
		this._craftManager.lbl_ItemEffectOption.text = string.Empty;
		// Price is looked up by the Index field, which equals _index when SetClick is reached
		// through OnClick.
		this._craftManager.lbl_CraftPrice.text = Utility.SetComma(CraftUsedList.GetCraftPrice_UsedItem(this.Index));
	}
}
