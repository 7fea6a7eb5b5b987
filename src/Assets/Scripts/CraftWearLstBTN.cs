/*
 * Drives one button in the wear crafting list. When enabled, it refreshes its own material labels
 * and owned marker. When clicked, it records itself as the current selection and fills
 * CraftManager's detail panel with the name, grade frame, image, stats and price of its wear. It
 * depends on CraftWearList for the highlight, the owned markers and the static requirement and
 * price tables. It also reads name, detail and stat tables from UI_Inventory.
 */
using System;
using UnityEngine;

public class CraftWearLstBTN : MonoBehaviour
{
    /// <summary>
    /// Both statics are shared by all buttons and hold whichever button was clicked last, along
    /// with its wear index.
    /// </summary>
    public static int m_iCraftWearSelectIndx;
    public static CraftWearLstBTN m_craftWearListBtn;

    /// <summary>
    /// Wear index for this button; it is the key into every table used by the click and refresh
    /// code.
    /// </summary>
    public int Index;
    /// <summary>
    /// Grade starting at 1. SetClick reads str_GradeImageName at ItemGrade - 1, so a value of 0
    /// would give index -1.
    /// </summary>
    public int ItemGrade;
    public CraftWearList _craftWearList;
    public CraftManager _craftManager;
	public UILabel lbl_Mat01;
	public UILabel lbl_Mat02;
	public UILabel lbl_Mat03;
    void OnEnable()
    {
        // The counts are re-read on each enable, so labels reflect materials gained or spent since
        // the button was last shown.
        InitMaterial(Index);
    }
	
	/// <summary>
	/// Same wear-to-material mapping as CraftWearList.InitMaterials, applied to this button's own
	/// labels. It also shows the owned marker in the shared list. An index with no case keeps both
	/// counts at 0.
	/// </summary>
	public void InitMaterial(int _index)
	{
		int nHaveMat01 = 0, nHaveMat02 = 0, nHaveMat03 = 0;
		switch(_index) 
		{
		case 21:
            nHaveMat01 = PlayerEtcItemManager.GetEtcItemIndex(121);
			nHaveMat02 = TreeManager.GetTreeCount(2);
			// The marker lives in CraftWearList's array, so _craftWearList must be assigned and
			// that slot must be filled.
			if (PlayerWearManager.GetWearIndex(_index) >= 1)
				_craftWearList.g_CraftComplete[_index].SetActive(true);
			break;
		case 22:
            nHaveMat01 = PlayerEtcItemManager.GetEtcItemIndex(121);
			nHaveMat02 = TreeManager.GetTreeCount(3);
			if (PlayerWearManager.GetWearIndex(_index) >= 1)
				_craftWearList.g_CraftComplete[_index].SetActive(true);
			break;
		case 23:
            nHaveMat01 = PlayerEtcItemManager.GetEtcItemIndex(121);
			nHaveMat02 = TreeManager.GetTreeCount(4);
			if (PlayerWearManager.GetWearIndex(_index) >= 1)
				_craftWearList.g_CraftComplete[_index].SetActive(true);
			break;
		case 41:
            nHaveMat01 = PlayerEtcItemManager.GetEtcItemIndex(122);
			nHaveMat02 = TreeManager.GetTreeCount(5);
			if (PlayerWearManager.GetWearIndex(_index) >= 1)
				_craftWearList.g_CraftComplete[_index].SetActive(true);
			break;
		case 42:
            nHaveMat01 = PlayerEtcItemManager.GetEtcItemIndex(122);
			nHaveMat02 = TreeManager.GetTreeCount(6);
			if (PlayerWearManager.GetWearIndex(_index) >= 1)
				_craftWearList.g_CraftComplete[_index].SetActive(true);
			break;
		case 143:
            nHaveMat01 = PlayerEtcItemManager.GetEtcItemIndex(121);
			nHaveMat02 = TreeManager.GetTreeCount(2);
			if (PlayerWearManager.GetWearIndex(_index) >= 1)
				_craftWearList.g_CraftComplete[_index].SetActive(true);
			break;
		case 144:
            nHaveMat01 = PlayerEtcItemManager.GetEtcItemIndex(121);
			nHaveMat02 = TreeManager.GetTreeCount(3);
			if (PlayerWearManager.GetWearIndex(_index) >= 1)
				_craftWearList.g_CraftComplete[_index].SetActive(true);
			break;
		case 145:
            nHaveMat01 = PlayerEtcItemManager.GetEtcItemIndex(121);
			nHaveMat02 = TreeManager.GetTreeCount(4);
			if (PlayerWearManager.GetWearIndex(_index) >= 1)
				_craftWearList.g_CraftComplete[_index].SetActive(true);
			break;
		case 146:
            nHaveMat01 = PlayerEtcItemManager.GetEtcItemIndex(122);
			nHaveMat02 = TreeManager.GetTreeCount(5);
			if (PlayerWearManager.GetWearIndex(_index) >= 1)
				_craftWearList.g_CraftComplete[_index].SetActive(true);
			break;
		case 171:
            nHaveMat01 = PlayerEtcItemManager.GetEtcItemIndex(5);
            nHaveMat02 = PlayerEtcItemManager.GetEtcItemIndex(132);
            if (PlayerWearManager.GetWearIndex(_index) >= 1)
				_craftWearList.g_CraftComplete[_index].SetActive(true);
			break;
		case 172:
            nHaveMat01 = PlayerEtcItemManager.GetEtcItemIndex(8);
            nHaveMat02 = PlayerEtcItemManager.GetEtcItemIndex(132);
            if (PlayerWearManager.GetWearIndex(_index) >= 1)
				_craftWearList.g_CraftComplete[_index].SetActive(true);
			break;
		case 173:
            nHaveMat01 = PlayerEtcItemManager.GetEtcItemIndex(11);
            nHaveMat02 = PlayerEtcItemManager.GetEtcItemIndex(132);
            if (PlayerWearManager.GetWearIndex(_index) >= 1)
				_craftWearList.g_CraftComplete[_index].SetActive(true);
			break;
		case 202:
            nHaveMat01 = PlayerEtcItemManager.GetEtcItemIndex(121);
			nHaveMat02 = TreeManager.GetTreeCount(3);
			if (PlayerWearManager.GetWearIndex(_index) >= 1)
				_craftWearList.g_CraftComplete[_index].SetActive(true);
			break;
		case 203:
            nHaveMat01 = PlayerEtcItemManager.GetEtcItemIndex(122);
            nHaveMat02 = PlayerEtcItemManager.GetEtcItemIndex(18);
			if (PlayerWearManager.GetWearIndex(_index) >= 1)
				_craftWearList.g_CraftComplete[_index].SetActive(true);
			break;
		}
		
		if (lbl_Mat01 != null)
		{
			// Same colouring rule as the list rows. For example, owning 35 against a need of 40
			// shows the 35 in the shortfall colour, then "/40" in white.
			if (nHaveMat01 >= CraftWearList.GetNeedMat01_Wear(_index))
				lbl_Mat01.text = "[FFFFFF]" + nHaveMat01 + "/" + CraftWearList.GetNeedMat01_Wear(_index);
			else
				lbl_Mat01.text = "[FF4747]" + nHaveMat01 + "[FFFFFF]/" + CraftWearList.GetNeedMat01_Wear(_index);
		}
		
		if (lbl_Mat02 != null)
		{
			if (nHaveMat02 >= CraftWearList.GetNeedMat02_Wear(_index))
				lbl_Mat02.text = "[FFFFFF]" + nHaveMat02 + "/" + CraftWearList.GetNeedMat02_Wear(_index);
			else
				lbl_Mat02.text = "[FF4747]" + nHaveMat02 + "[FFFFFF]/" + CraftWearList.GetNeedMat02_Wear(_index);
		}
	}

    void OnClick()
    {
        // The click handler forwards this button's own Index.
        SetClick(Index);
    }

    void SetClick(int _index)
    {
        Sound_Effect_Five.Instance.SOUNDPLAY_EFFECT("itemSelect");
        // Publishes this button and its index through the statics, so other code can find the
        // current selection.
        m_craftWearListBtn = gameObject.GetComponent<CraftWearLstBTN>();
        m_iCraftWearSelectIndx = _index;
        // Moves the list highlight onto this wear. This fails if the matching slot in
        // g_CraftWearListEanable is empty.
        _craftWearList.ListBTNChk(_index);
        _craftManager.lbl_ItemName.text = UI_Inventory.GetInvenWearName[_index];
        // Grades count from 1 while the sprite-name table starts at 0, so grade 1 uses entry 0.
        _craftManager.sprite_WeaponImageBack.spriteName = CraftManager.str_GradeImageName[ItemGrade - 1];

        // The panel shares one area among four image kinds. Only the wear image is shown here, so
        // an image left over from another tab is hidden.
        _craftManager.sprite_WeaponImage.gameObject.SetActive(false);
        _craftManager.sprite_WearImage.gameObject.SetActive(true);
        _craftManager.sprite_UsedItemImage.gameObject.SetActive(false);
        _craftManager.sprite_EtcItemImage.gameObject.SetActive(false);

        // Each wear sets its own sprite and pixel size, since the thumbnails differ in shape. For
        // example, 202 is 68 by 87 while 171 is 80 by 30. An index with no case keeps the previous
        // sprite and size.
        switch (_index) 
        { 
            case 21:
                _craftManager.sprite_WearImage.spriteName = "wear_21";
                _craftManager.sprite_WearImage.width = 80;
                _craftManager.sprite_WearImage.height = 80;
                    break;
            case 22:
                _craftManager.sprite_WearImage.spriteName = "wear_22";
                _craftManager.sprite_WearImage.width = 80;
                _craftManager.sprite_WearImage.height = 80;
                    break;
            case 23:
                _craftManager.sprite_WearImage.spriteName = "wear_23";
                _craftManager.sprite_WearImage.width = 80;
                _craftManager.sprite_WearImage.height = 80;
                    break;
            case 41:
                _craftManager.sprite_WearImage.spriteName = "wear_41";
                _craftManager.sprite_WearImage.width = 80;
                _craftManager.sprite_WearImage.height = 80;
                    break;
            case 42:
                _craftManager.sprite_WearImage.spriteName = "wear_42";
                _craftManager.sprite_WearImage.width = 80;
                _craftManager.sprite_WearImage.height = 80;
                    break;
            case 143:
                _craftManager.sprite_WearImage.spriteName = "thumb_head_03";
                _craftManager.sprite_WearImage.width = 80;
                _craftManager.sprite_WearImage.height = 48;
                    break;
            case 144:
                _craftManager.sprite_WearImage.spriteName = "thumb_head_04";
                _craftManager.sprite_WearImage.width = 80;
                _craftManager.sprite_WearImage.height = 35;
                break;
            case 145:
                _craftManager.sprite_WearImage.spriteName = "thumb_head_05";
                _craftManager.sprite_WearImage.width = 80;
                _craftManager.sprite_WearImage.height = 44;
                break;
            case 146:
                _craftManager.sprite_WearImage.spriteName = "thumb_head_06";
                _craftManager.sprite_WearImage.width = 80;
                _craftManager.sprite_WearImage.height = 36;
                break;
            case 171:
                _craftManager.sprite_WearImage.spriteName = "thumb_deco_01";
                _craftManager.sprite_WearImage.width = 80;
                _craftManager.sprite_WearImage.height = 30;
                break;
            case 172:
                _craftManager.sprite_WearImage.spriteName = "thumb_deco_02";
                _craftManager.sprite_WearImage.width = 80;
                _craftManager.sprite_WearImage.height = 33;
                break;
            case 173:
                _craftManager.sprite_WearImage.spriteName = "thumb_deco_03";
                _craftManager.sprite_WearImage.width = 80;
                _craftManager.sprite_WearImage.height = 31;
                break;
            case 202:
                _craftManager.sprite_WearImage.spriteName = "thumb_back_02";
                _craftManager.sprite_WearImage.width = 68;
                _craftManager.sprite_WearImage.height = 87;
                break;
            case 203:
                _craftManager.sprite_WearImage.spriteName = "thumb_back_03";
                _craftManager.sprite_WearImage.width = 80;
                _craftManager.sprite_WearImage.height = 61;
                break;
        }

        _craftManager.lbl_ItemDetail.text = UI_Inventory.GetInvenWearDetail[_index];
        // The stat lines depend on the wear index range: up to 100, 101–140, 141–200, 201–220, and
        // anything above. For example, 21 takes the first branch, 143 the third and 203 the
        // fourth.
        if (_index <= 100)//복식
        {
            _craftManager.lbl_ItemValue01.text = "방어력 +" + UI_Inventory.GetWearValue01[_index];
            // HP comes from a two-dimensional table, with one row per wear and the column chosen
            // by GetWearIndex's current value for that wear.
            _craftManager.lbl_ItemValue02.text = "체력 +" + PlayerWearManager.m_iWearUpHP[_index, PlayerWearManager.GetWearIndex(_index)];
            // The third stat line is cleared when the table value is 0, so no "+0%" line is shown.
            if (UI_Inventory.GetWearValue03[_index] != 0)
                _craftManager.lbl_ItemValue03.text = "회피 +" + UI_Inventory.GetWearValue03[_index] + "%";
            else
                _craftManager.lbl_ItemValue03.text = string.Empty;

            _craftManager.g_ItemEffectOptionTitle.SetActive(true);
            _craftManager.lbl_ItemEffectOption.text = UI_Inventory.GetInvenWearEFF_OPTION[_index];
        }
        else if (_index <= 140)//머리
        {
            _craftManager.lbl_ItemValue01.text = "보유시 매력지수 +" + UI_Inventory.GetWearValue01[_index];
            _craftManager.lbl_ItemValue02.text = string.Empty;
            _craftManager.lbl_ItemValue03.text = string.Empty;
         
            // Only the first two ranges show the effect-option title and text. The later ranges
            // hide the title and clear the text.
            _craftManager.g_ItemEffectOptionTitle.SetActive(true);
            _craftManager.lbl_ItemEffectOption.text = UI_Inventory.GetInvenWearEFF_OPTION[_index];
        }
        else if (_index <= 200) //머리꾸미개
        {
            _craftManager.lbl_ItemValue01.text = "보유시 매력지수 +" + UI_Inventory.GetWearValue01[_index];
            _craftManager.lbl_ItemValue02.text = string.Empty;
            _craftManager.lbl_ItemValue03.text = string.Empty;

            _craftManager.g_ItemEffectOptionTitle.SetActive(false);
            _craftManager.lbl_ItemEffectOption.text = string.Empty;
        }
        else if (_index <= 220) //메이드
        {
            _craftManager.lbl_ItemValue01.text = "보유시 매력지수 +" + UI_Inventory.GetWearValue01[_index];
            _craftManager.lbl_ItemValue02.text = string.Empty;
            _craftManager.lbl_ItemValue03.text = string.Empty;

            _craftManager.g_ItemEffectOptionTitle.SetActive(false);
            _craftManager.lbl_ItemEffectOption.text = string.Empty;
        }
        else
        {
            _craftManager.lbl_ItemValue01.text = "기타옵션 +" + UI_Inventory.GetWearValue01[_index];
            _craftManager.lbl_ItemValue02.text = string.Empty;
            _craftManager.lbl_ItemValue03.text = string.Empty;

            _craftManager.g_ItemEffectOptionTitle.SetActive(false);
            _craftManager.lbl_ItemEffectOption.text = string.Empty;
        }


        // The price is looked up with the field Index, not the _index parameter. The only call
        // site passes Index, so the two are the same here.
        _craftManager.lbl_CraftPrice.text = Utility.SetComma(CraftWearList.GetCraftPrice_Wear(Index));
    }
}
