/*
 * One row button of the crafting list. On every enable it refreshes its own three material labels
 * from the same requirement tables as CraftWeaponList, and it switches on the row's owned mark
 * when the item is held. On click, or on Start for row 1, SetClick records the selection in static
 * fields, highlights the row through CraftWeaponList and fills CraftManager's detail panel with
 * the name, grade background, sprite and size, stat lines and price. _craftWeaponList and
 * _craftManager must be assigned for these steps to run.
 */
using UnityEngine;

public class CraftWeaponLstBTN : MonoBehaviour
{
	/// <summary>
	/// Shared by all buttons; it holds the index of the last selected row, so each new click
	/// replaces the previous value.
	/// </summary>
	public static int m_iCraftWeaponSelectIndx;
	/// <summary>
	/// The button component that was selected last, set in SetClick.
	/// </summary>
	public static CraftWeaponLstBTN m_craftWeaponListBtn;
	/// <summary>
	/// Item number of this row; it is the same key used for the CraftWeaponList arrays and tables
	/// and for the UI_Inventory lookups.
	/// </summary>
	public int 	Index;
	/// <summary>
	/// One-based grade; SetClick reads str_GradeImageName[ItemGrade - 1], so grade 1 uses the first
	/// entry, and the value must be at least 1.
	/// </summary>
	public int	ItemGrade;

	public CraftWeaponList 	_craftWeaponList;
	public CraftManager		_craftManager;

	public UILabel lbl_Mat01;
	public UILabel lbl_Mat02;
	public UILabel lbl_Mat03;

	/// <summary>
	/// Refreshes the labels each time the row becomes visible, so the counts reflect the current
	/// inventory.
	/// </summary>
	void OnEnable()
	{
		InitMaterial(Index);
	}
	/// <summary>
	/// Row 1 selects itself so the detail panel has content when the list first opens; Start runs
	/// once, after the first OnEnable.
	/// </summary>
	void Start()
	{
		if(Index == 1)
		{
			SetClick(Index);
		}
	}

	/// <summary>
	/// Uses the same per-index lookups as CraftWeaponList.InitMaterials, but for this single row,
	/// and writes into this button's own labels. An index with no case leaves all counts at 0
	/// against needs of 0, which shows "0/0" in white.
	/// </summary>
	public void InitMaterial(int _index)
	{
		int HaveMat01 = 0;
		int HaveMat02 = 0;
		int HaveMat03 = 0;

		switch(_index)
		{
		case 1://총기1(기본장)
			HaveMat01 = PlayerEtcItemManager.GetEtcItemIndex(125);
			HaveMat02 = RockManager.GetRockCount(1);

			// The owned mark is only switched on here, never off.
			if(PlayerWeaponManager.GetWeaponIndex(_index) >= 1)
				_craftWeaponList.g_CraftComplete[_index].SetActive(true);
			break;
		case 21://총기2(25성장장)
			HaveMat01 = PlayerEtcItemManager.GetEtcItemIndex(125);
			HaveMat02 = RockManager.GetRockCount(1);

			if(PlayerWeaponManager.GetWeaponIndex(_index) >= 1)
				_craftWeaponList.g_CraftComplete[_index].SetActive(true);
			break;
		case 22://총기3(27성장장)
			HaveMat01 = PlayerEtcItemManager.GetEtcItemIndex(125);
			HaveMat02 = RockManager.GetRockCount(2);

			if(PlayerWeaponManager.GetWeaponIndex(_index) >= 1)
				_craftWeaponList.g_CraftComplete[_index].SetActive(true);
			break;
		case 23: //해머
			HaveMat01 = PlayerEtcItemManager.GetEtcItemIndex(125);
			HaveMat02 = PlayerEtcItemManager.GetEtcItemIndex(12);

			if(PlayerWeaponManager.GetWeaponIndex(_index) >= 1)
				_craftWeaponList.g_CraftComplete[_index].SetActive(true);
			break;
		case 41://낚싯대2(45성장장)
			HaveMat01 = PlayerEtcItemManager.GetEtcItemIndex(126);
			HaveMat02 = RockManager.GetRockCount(3);

			if(PlayerWeaponManager.GetWeaponIndex(_index) >= 1)
				_craftWeaponList.g_CraftComplete[_index].SetActive(true);
			break;
		case 42://낚싯대3(47성장장)
			HaveMat01 = PlayerEtcItemManager.GetEtcItemIndex(126);
			HaveMat02 = RockManager.GetRockCount(3);

			if(PlayerWeaponManager.GetWeaponIndex(_index) >= 1)
				_craftWeaponList.g_CraftComplete[_index].SetActive(true);
			break;
		case 43: 
			HaveMat01 = PlayerEtcItemManager.GetEtcItemIndex(126);
			HaveMat02 = FishManager.GetFishCount(26);

			if(PlayerWeaponManager.GetWeaponIndex(_index) >= 1)
				_craftWeaponList.g_CraftComplete[_index].SetActive(true);
			break;
		case 61://총기4(63성장장)
			HaveMat01 = PlayerEtcItemManager.GetEtcItemIndex(127);
			HaveMat02 = RockManager.GetRockCount(4);
			HaveMat03 = PlayerEtcItemManager.GetEtcItemIndex(181);

			if(PlayerWeaponManager.GetWeaponIndex(_index) >= 1)
				_craftWeaponList.g_CraftComplete[_index].SetActive(true);
			break;
		case 62://총기5(65성장장)
			HaveMat01 = PlayerEtcItemManager.GetEtcItemIndex(127);
			HaveMat02 = RockManager.GetRockCount(5);
			HaveMat03 = PlayerEtcItemManager.GetEtcItemIndex(182);

			if(PlayerWeaponManager.GetWeaponIndex(_index) >= 1)
				_craftWeaponList.g_CraftComplete[_index].SetActive(true);
			break;
		case 111:
			HaveMat01 = PlayerEtcItemManager.GetEtcItemIndex(125);
			HaveMat02 = RockManager.GetRockCount(2);

			if(PlayerWeaponManager.GetWeaponIndex(_index) >= 1)
				_craftWeaponList.g_CraftComplete[_index].SetActive(true);
			break;
		case 112:
			HaveMat01 = PlayerEtcItemManager.GetEtcItemIndex(125);
			HaveMat02 = RockManager.GetRockCount(5);
			
			if(PlayerWeaponManager.GetWeaponIndex(_index) >= 1)
				_craftWeaponList.g_CraftComplete[_index].SetActive(true);
			break;
		case 121:
			HaveMat01 = PlayerEtcItemManager.GetEtcItemIndex(126);
			HaveMat02 = RockManager.GetRockCount(9);
			
			if(PlayerWeaponManager.GetWeaponIndex(_index) >= 1)
				_craftWeaponList.g_CraftComplete[_index].SetActive(true);
			break;
		case 161:
			HaveMat01 = PlayerEtcItemManager.GetEtcItemIndex(125);
			HaveMat02 = RockManager.GetRockCount(2);
			
			if(PlayerWeaponManager.GetWeaponIndex(_index) >= 1)
				_craftWeaponList.g_CraftComplete[_index].SetActive(true);
			break;
		case 162:
			HaveMat01 = PlayerEtcItemManager.GetEtcItemIndex(125);
			HaveMat02 = RockManager.GetRockCount(5);
			
			if(PlayerWeaponManager.GetWeaponIndex(_index) >= 1)
				_craftWeaponList.g_CraftComplete[_index].SetActive(true);
			break;
		case 171:
			HaveMat01 = PlayerEtcItemManager.GetEtcItemIndex(126);
			HaveMat02 = RockManager.GetRockCount(9);
			
			if(PlayerWeaponManager.GetWeaponIndex(_index) >= 1)
				_craftWeaponList.g_CraftComplete[_index].SetActive(true);
			break;
		case 211:
			HaveMat01 = PlayerEtcItemManager.GetEtcItemIndex(125);
			HaveMat02 = RockManager.GetRockCount(2);
			
			if(PlayerWeaponManager.GetWeaponIndex(_index) >= 1)
				_craftWeaponList.g_CraftComplete[_index].SetActive(true);
			break;
		case 212:
			HaveMat01 = PlayerEtcItemManager.GetEtcItemIndex(125);
			HaveMat02 = RockManager.GetRockCount(5);
			
			if(PlayerWeaponManager.GetWeaponIndex(_index) >= 1)
				_craftWeaponList.g_CraftComplete[_index].SetActive(true);
			break;
		case 221:
			HaveMat01 = PlayerEtcItemManager.GetEtcItemIndex(126);
			HaveMat02 = RockManager.GetRockCount(9);
			
			if(PlayerWeaponManager.GetWeaponIndex(_index) >= 1)
				_craftWeaponList.g_CraftComplete[_index].SetActive(true);
			break;
		}

		// Same colouring as the list version. Example: index 61 with 25 of etc item 127 against a
		// need of 20 gives "[FFFFFF]25/20".
		if(HaveMat01 >= CraftWeaponList.GetNeedMat01_Weapon(_index))
			lbl_Mat01.text = "[FFFFFF]" + HaveMat01 + "/" + CraftWeaponList.GetNeedMat01_Weapon(_index);
		else
			lbl_Mat01.text = "[FF4747]" + HaveMat01 + "[FFFFFF]" + "/" + CraftWeaponList.GetNeedMat01_Weapon(_index);
		
		if(HaveMat02 >= CraftWeaponList.GetNeedMat02_Weapon(_index))
			lbl_Mat02.text = "[FFFFFF]" + HaveMat02 + "/" + CraftWeaponList.GetNeedMat02_Weapon(_index);
		else
			lbl_Mat02.text = "[FF4747]" + HaveMat02 + "[FFFFFF]" + "/" + CraftWeaponList.GetNeedMat02_Weapon(_index);

		// The third label is optional per button; rows without one skip this step.
		if(lbl_Mat03 != null)
		{
			if(HaveMat03 >= CraftWeaponList.GetNeedMat03_Weapon(_index))
				lbl_Mat03.text = "[FFFFFF]" + HaveMat03 + "/" + CraftWeaponList.GetNeedMat03_Weapon(_index);
			else
				lbl_Mat03.text = "[FF4747]" + HaveMat03 + "[FFFFFF]" + "/" + CraftWeaponList.GetNeedMat03_Weapon(_index);
		}
	}

	void OnClick()
	{
		SetClick(Index);
	}
	/// <summary>
	/// Selection state and the row highlight are set before the panel is filled. The wear,
	/// used-item and etc-item images are hidden so that only the weapon sprite is shown.
	/// </summary>
	public void SetClick(int _index)
	{
		Sound_Effect_Five.Instance.SOUNDPLAY_EFFECT("itemSelect");

		m_craftWeaponListBtn = gameObject.GetComponent<CraftWeaponLstBTN>();
		m_iCraftWeaponSelectIndx = _index;
		_craftWeaponList.ListBTNChk(_index);

		// The name and, further down, the detail text are looked up in UI_Inventory tables by the
		// same index.
		_craftManager.lbl_ItemName.text = UI_Inventory.GetInvenWeaponName[_index];
		_craftManager.sprite_WeaponImageBack.spriteName = CraftManager.str_GradeImageName[ItemGrade - 1];
		_craftManager.sprite_WeaponImage.gameObject.SetActive(true);
		_craftManager.sprite_WearImage.gameObject.SetActive(false);
		_craftManager.sprite_UsedItemImage.gameObject.SetActive(false);
		_craftManager.sprite_EtcItemImage.gameObject.SetActive(false);

		// The sprite name is "weapon_" followed by the index, with a fixed width of 80 and a
		// height that varies per image. An index with no case keeps the sprite and size from the
		// previous selection.
		switch(_index)
		{
		case 1:
			_craftManager.sprite_WeaponImage.spriteName = "weapon_01";
			_craftManager.sprite_WeaponImage.width = 80;
			_craftManager.sprite_WeaponImage.height = 80;
			break;
		case 21:
			_craftManager.sprite_WeaponImage.spriteName = "weapon_21";
			_craftManager.sprite_WeaponImage.width = 80;
			_craftManager.sprite_WeaponImage.height = 68;
			break;
		case 22:
			_craftManager.sprite_WeaponImage.spriteName = "weapon_22";
			_craftManager.sprite_WeaponImage.width = 80;
			_craftManager.sprite_WeaponImage.height = 81;
			break;
		case 23:
			_craftManager.sprite_WeaponImage.spriteName = "weapon_23";
			_craftManager.sprite_WeaponImage.width = 80;
			_craftManager.sprite_WeaponImage.height = 78;
			break;
		case 41:
			_craftManager.sprite_WeaponImage.spriteName = "weapon_41";
			_craftManager.sprite_WeaponImage.width = 80;
			_craftManager.sprite_WeaponImage.height = 81;
			break;
		case 42:
			_craftManager.sprite_WeaponImage.spriteName = "weapon_42";
			_craftManager.sprite_WeaponImage.width = 80;
			_craftManager.sprite_WeaponImage.height = 81;
			break;
		case 43:
			_craftManager.sprite_WeaponImage.spriteName = "weapon_43";
			_craftManager.sprite_WeaponImage.width = 80;
			_craftManager.sprite_WeaponImage.height = 84;
			break;
		case 61:
			_craftManager.sprite_WeaponImage.spriteName = "weapon_61";
			_craftManager.sprite_WeaponImage.width = 80;
			_craftManager.sprite_WeaponImage.height = 80;
			break;
		case 62:
			_craftManager.sprite_WeaponImage.spriteName = "weapon_62";
			_craftManager.sprite_WeaponImage.width = 80;
			_craftManager.sprite_WeaponImage.height = 81;
			break;
		case 111:
			_craftManager.sprite_WeaponImage.spriteName = "weapon_111";
			_craftManager.sprite_WeaponImage.width = 80;
			_craftManager.sprite_WeaponImage.height = 66;
			break;
		case 112:
			_craftManager.sprite_WeaponImage.spriteName = "weapon_112";
			_craftManager.sprite_WeaponImage.width = 80;
			_craftManager.sprite_WeaponImage.height = 67;
			break;
		case 121:
			_craftManager.sprite_WeaponImage.spriteName = "weapon_121";
			_craftManager.sprite_WeaponImage.width = 80;
			_craftManager.sprite_WeaponImage.height = 63;
			break;
		case 161:
			_craftManager.sprite_WeaponImage.spriteName = "weapon_161";
			_craftManager.sprite_WeaponImage.width = 80;
			_craftManager.sprite_WeaponImage.height = 83;
			break;
		case 162:
			_craftManager.sprite_WeaponImage.spriteName = "weapon_162";
			_craftManager.sprite_WeaponImage.width = 80;
			_craftManager.sprite_WeaponImage.height = 83;
			break;
		case 171:
			_craftManager.sprite_WeaponImage.spriteName = "weapon_171";
			_craftManager.sprite_WeaponImage.width = 80;
			_craftManager.sprite_WeaponImage.height = 83;
			break;
		case 211:
			_craftManager.sprite_WeaponImage.spriteName = "weapon_211";
			_craftManager.sprite_WeaponImage.width = 80;
			_craftManager.sprite_WeaponImage.height = 92;
			break;
		case 212:
			_craftManager.sprite_WeaponImage.spriteName = "weapon_212";
			_craftManager.sprite_WeaponImage.width = 80;
			_craftManager.sprite_WeaponImage.height = 92;
			break;
		case 221:
			_craftManager.sprite_WeaponImage.spriteName = "weapon_221";
			_craftManager.sprite_WeaponImage.width = 80;
			_craftManager.sprite_WeaponImage.height = 92;
			break;

		}

		_craftManager.lbl_ItemDetail.text = UI_Inventory.GetInvenWeaponDetail[_index];

		// The index range selects the stat layout. Indices up to 100 show attack, attack speed and
		// range, a third value and an effect option. Indices 101 to 200 show a single gathering
		// stat, and anything above 200 shows a single control stat. For example, 161 takes the
		// middle branch and 211 the last.
		if(_index <= 100)	// 100번 까지는 무기
		{
			// Reads column 0 of PlayerWeaponManager's two-dimensional table for this index.
			_craftManager.lbl_ItemValue01.text = "공격력 +" + PlayerWeaponManager.m_iWeaponUpDamage[_index, 0];
			_craftManager.lbl_ItemValue02.text = "( 공격속도[77DCE1] " + UI_Inventory.GetWeaponAttackSpeedString(_index) + 
				"[ffffff]  공격범위[77DCE1] " + UI_Inventory.GetWeaponATRANGE[_index] + " [ffffff])";
			_craftManager.lbl_ItemValue03.text = UI_Inventory.GetInvenWeaponValue03[_index];
			_craftManager.g_ItemEffectOptionTitle.SetActive(true);
			_craftManager.lbl_ItemEffectOption.text = UI_Inventory.GetInvenWeaponEFF_OPTION[_index];
		}
		else if(_index <= 200)	// 채집장비
		{
			// Hides the option title and clears the unused labels so that text from a previously
			// selected weapon does not remain.
			_craftManager.g_ItemEffectOptionTitle.SetActive(false);
			_craftManager.lbl_ItemEffectOption.text = "";
			_craftManager.lbl_ItemValue01.text = "채집속도 +" + UI_Inventory.GetWeaponDamage[_index];
			_craftManager.lbl_ItemValue02.text = "";
			_craftManager.lbl_ItemValue03.text = "";
		}
		else					// 낚싯대
		{
			_craftManager.g_ItemEffectOptionTitle.SetActive(false);
			_craftManager.lbl_ItemEffectOption.text = "";
			_craftManager.lbl_ItemValue01.text = "제어능력 +" + UI_Inventory.GetWeaponDamage[_index];
			_craftManager.lbl_ItemValue02.text = "";
			_craftManager.lbl_ItemValue03.text = "";
		}
		
		// The price is read with the Index field rather than the _index argument; both callers
		// here, OnClick and Start, pass Index, so the two match. The number is formatted by
		// Utility.SetComma.
		_craftManager.lbl_CraftPrice.text = Utility.SetComma(CraftWeaponList.GetCraftPrice_Weapon(Index));
		
	}
}
