/*
 * Shows the details and price of one secret-shop item when its button is clicked.
 * SecretShopManager.MakeSecretShopItem spawns and configures each button: it sets SlotIndex,
 * itemArrayIndex and the manager reference, while Index is the item code on the prefab. SetClick
 * records the selection in the manager's static fields and asks the manager to highlight the slot.
 * It then picks the item tables by the range Index falls in, fills the manager's labels, and
 * finally shows the price from the manager's price table.
 */
using UnityEngine;

public class SecretShopItemBTN : MonoBehaviour
{
	/// <summary>
	/// Item code. Its range picks the category, and after subtracting that range's base it picks
	/// the row in the UI_Inventory tables, e.g. 341 is armor row 41.
	/// </summary>
	public int Index;
	/// <summary>
	/// One-based slot position set by the manager as i + 1; ButtonSelect turns it back into a
	/// zero-based index.
	/// </summary>
	public int SlotIndex;
	/// <summary>
	/// Position in SecretShopManager.m_iItemIndex and m_iItemPrice that this item was drawn from;
	/// used here only to read the price.
	/// </summary>
	public int itemArrayIndex;
	public SecretShopManager _secretShopManager;
	/// <summary>
	/// Selection marker for this slot; the manager copies it into g_TempButtonSelect and toggles it
	/// in ButtonSelect.
	/// </summary>
	public GameObject g_ItemSelect;

	/// <summary>
	/// Labels for the three crystal packs, indexed by Index - 850, so codes 850, 851 and 852 read
	/// entries 0, 1 and 2; GetJewelDetail follows the same order.
	/// </summary>
	public static string[] GetJewelName = new string[]{"수정 30개", "수정 50개", "수정 80개"};
	public static string[] GetJewelDetail = new string[]{"[한정구매] 보너스 수정!! 10개 이득!", "[한정구매] 보너스 수정!! 20개 이득!", "[한정구매] 보너스 수정!! 30개 이득!"};

	void OnClick()
	{
		SetClick ();
	}

	void SetClick()
	{
		Sound_Effect_Five.Instance.SOUNDPLAY_EFFECT("itemSelect");
		// The selection is kept in the manager's static fields, so only the most recent click is
		// remembered, whichever button made it.
		SecretShopManager.m_iSelectItemIndex = Index;
		SecretShopManager._secretShopItemBtn = GetComponent<SecretShopItemBTN>();
		// Hides every slot's marker and shows this one before the labels are refilled.
		_secretShopManager.ButtonSelect (SlotIndex);

		// 무기일 때..
		if (Index <= 300)
		{
			// All five value labels are switched on first, so the axe and hammer branches below
			// only have to hide the special title they do not use.
			_secretShopManager.lbl_ItemValue01.gameObject.SetActive (true);
			_secretShopManager.lbl_ItemValue02.gameObject.SetActive (true);
			_secretShopManager.lbl_ItemValue03.gameObject.SetActive (true);
			_secretShopManager.lbl_ItemSpecialTitle.gameObject.SetActive(true);
			_secretShopManager.lbl_ItemSpecialText.gameObject.SetActive (true);

			// 검일 때..
			if (Index <= 100)
			{
				// Sword codes index the weapon tables directly with no offset: code 42 reads row
				// 42.
				_secretShopManager.lbl_ItemName.text = UI_Inventory.GetInvenWeaponName[Index];
				_secretShopManager.lbl_ItemDetail.text = UI_Inventory.GetInvenWeaponDetail[Index];
				// Attack power reads column 0 of the upgrade table for this weapon.
				_secretShopManager.lbl_ItemValue01.text = "공격력 +" + PlayerWeaponManager.m_iWeaponUpDamage[Index, 0];
				// The square-bracketed hex codes are NGUI colour markup: the speed and range
				// values are tinted, and [ffffff] switches back to white.
				_secretShopManager.lbl_ItemValue02.text = "( 공격속도[77DCE1] " + UI_Inventory.GetWeaponAttackSpeedString (Index) + 
					"[ffffff]  공격범위[77DCE1] " + UI_Inventory.GetWeaponATRANGE[Index] + " [ffffff])";
				_secretShopManager.lbl_ItemValue03.text = UI_Inventory.GetInvenWeaponValue03[Index];
				_secretShopManager.lbl_ItemSpecialText.text = UI_Inventory.GetInvenWeaponEFF_OPTION[Index];
			}
			// 도끼일 때 ,,
			else if (Index <= 200)
			{
				// Axes show a single stat line; the other value labels and the special text are
				// emptied rather than hidden, so they stay active but blank.
				_secretShopManager.lbl_ItemSpecialTitle.gameObject.SetActive(false);
				_secretShopManager.lbl_ItemSpecialText.text = string.Empty;
				_secretShopManager.lbl_ItemName.text = UI_Inventory.GetInvenWeaponName[Index];
				_secretShopManager.lbl_ItemDetail.text = UI_Inventory.GetInvenWeaponDetail[Index];
				_secretShopManager.lbl_ItemValue01.text = "채집속도 +" + UI_Inventory.GetWeaponDamage[Index];
				_secretShopManager.lbl_ItemValue02.text = string.Empty;
				_secretShopManager.lbl_ItemValue03.text = string.Empty;
			}
			// 망치일 때...
			else
			{
				// Same layout as the axe branch; only the prefix of the first value differs.
				_secretShopManager.lbl_ItemSpecialTitle.gameObject.SetActive(false);
				_secretShopManager.lbl_ItemSpecialText.text = string.Empty;
				_secretShopManager.lbl_ItemName.text = UI_Inventory.GetInvenWeaponName[Index];
				_secretShopManager.lbl_ItemDetail.text = UI_Inventory.GetInvenWeaponDetail[Index];
				_secretShopManager.lbl_ItemValue01.text = "제어능력 +" + UI_Inventory.GetWeaponDamage[Index];
				_secretShopManager.lbl_ItemValue02.text = string.Empty;
				_secretShopManager.lbl_ItemValue03.text = string.Empty;
			}
		}
		// 방어구일 때..
		else if (Index <= 600)
		{
			// Armor codes 301..600 map to rows 1..300 of the wear tables, e.g. 446 becomes row
			// 146, which falls in the mount branch (up to 200).
			int _armorIndex = Index - 300;
			_secretShopManager.lbl_ItemValue01.gameObject.SetActive (true);
			_secretShopManager.lbl_ItemValue02.gameObject.SetActive (true);
			_secretShopManager.lbl_ItemValue03.gameObject.SetActive (true);
			_secretShopManager.lbl_ItemSpecialTitle.gameObject.SetActive(true);
			_secretShopManager.lbl_ItemSpecialText.gameObject.SetActive (true);

			// 상의일 때..
			if (_armorIndex <= 100)
			{
				_secretShopManager.lbl_ItemName.text = UI_Inventory.GetInvenWearName[_armorIndex];
				_secretShopManager.lbl_ItemDetail.text = UI_Inventory.GetInvenWearDetail[_armorIndex];
				_secretShopManager.lbl_ItemValue01.text = "방어력 +" + UI_Inventory.GetWearValue01[_armorIndex];
				_secretShopManager.lbl_ItemValue02.text = "체력 +" + PlayerWearManager.m_iWearUpHP[_armorIndex, 0];
				// The dodge line appears only when the table value is non-zero; otherwise it is
				// cleared so text from a previously shown item does not remain.
				if (UI_Inventory.GetWearValue03[_armorIndex] != 0)
				{
					_secretShopManager.lbl_ItemValue03.text = "회피 +" + UI_Inventory.GetWearValue03[_armorIndex] + "%";
				}
				else
				{
					_secretShopManager.lbl_ItemValue03.text = string.Empty;
				}
				_secretShopManager.lbl_ItemSpecialTitle.gameObject.SetActive(true);
				_secretShopManager.lbl_ItemSpecialText.text = UI_Inventory.GetInvenWearEFF_OPTION[_armorIndex];
			}
			// 모자일 때
			else if (_armorIndex <= 140)
			{
				_secretShopManager.lbl_ItemName.text = UI_Inventory.GetInvenWearName[_armorIndex];
				_secretShopManager.lbl_ItemDetail.text = UI_Inventory.GetInvenWearDetail[_armorIndex];
				// Hats (rows 101..140) and every branch after them show one value line; hats still
				// keep the special effect text.
				_secretShopManager.lbl_ItemValue01.text = "보유시 매력지수 +" + UI_Inventory.GetWearValue01[_armorIndex];
				_secretShopManager.lbl_ItemValue02.text = string.Empty;
				_secretShopManager.lbl_ItemValue03.text = string.Empty;
				_secretShopManager.lbl_ItemSpecialTitle.gameObject.SetActive(true);
				_secretShopManager.lbl_ItemSpecialText.text = UI_Inventory.GetInvenWearEFF_OPTION[_armorIndex];
			}
			// 탈것일 때
			else if (_armorIndex <= 200)
			{
				_secretShopManager.lbl_ItemName.text = UI_Inventory.GetInvenWearName[_armorIndex];
				_secretShopManager.lbl_ItemDetail.text = UI_Inventory.GetInvenWearDetail[_armorIndex];
				_secretShopManager.lbl_ItemValue01.text = "보유시 매력지수 +" + UI_Inventory.GetWearValue01[_armorIndex];
				_secretShopManager.lbl_ItemValue02.text = string.Empty;
				_secretShopManager.lbl_ItemValue03.text = string.Empty;
				// From row 141 on, the special title is hidden and its text cleared, because these
				// categories show no effect text.
				_secretShopManager.lbl_ItemSpecialTitle.gameObject.SetActive(false);
				_secretShopManager.lbl_ItemSpecialText.text = string.Empty;
			}
			// 펫-소환바가지일 때
			else if (_armorIndex <= 220)
			{
				_secretShopManager.lbl_ItemName.text = UI_Inventory.GetInvenWearName[_armorIndex];
				_secretShopManager.lbl_ItemDetail.text = UI_Inventory.GetInvenWearDetail[_armorIndex];
				_secretShopManager.lbl_ItemValue01.text = "보유시 매력지수 +" + UI_Inventory.GetWearValue01[_armorIndex];
				_secretShopManager.lbl_ItemValue02.text = string.Empty;
				_secretShopManager.lbl_ItemValue03.text = string.Empty;
				_secretShopManager.lbl_ItemSpecialTitle.gameObject.SetActive(false);
				_secretShopManager.lbl_ItemSpecialText.text = string.Empty;
			}
			// 펫일 때
			else
			{
				_secretShopManager.lbl_ItemName.text = UI_Inventory.GetInvenWearName[_armorIndex];
				_secretShopManager.lbl_ItemDetail.text = UI_Inventory.GetInvenWearDetail[_armorIndex];
				// Rows above 220 land here; the first value gets a generic prefix instead of the
				// charm prefix.
				_secretShopManager.lbl_ItemValue01.text = "기타옵션 +" + UI_Inventory.GetWearValue01[_armorIndex];
				_secretShopManager.lbl_ItemValue02.text = string.Empty;
				_secretShopManager.lbl_ItemValue03.text = string.Empty;
				_secretShopManager.lbl_ItemSpecialTitle.gameObject.SetActive(false);
				_secretShopManager.lbl_ItemSpecialText.text = string.Empty;
			}
		}
		// 기타아이템일 때..
		else if (Index <= 800)
		{
			// Etc items 601..800 map to rows 1..200, e.g. 742 becomes row 142; all stat labels are
			// hidden because only name and detail are shown.
			int _etcIndex = Index - 600;
			_secretShopManager.lbl_ItemValue01.gameObject.SetActive (false);
			_secretShopManager.lbl_ItemValue02.gameObject.SetActive (false);
			_secretShopManager.lbl_ItemValue03.gameObject.SetActive (false);
			_secretShopManager.lbl_ItemSpecialTitle.gameObject.SetActive(false);
			_secretShopManager.lbl_ItemSpecialText.gameObject.SetActive (false);
			
			_secretShopManager.lbl_ItemName.text = UI_Inventory.GetInvenEtctName[_etcIndex];
			_secretShopManager.lbl_ItemDetail.text = UI_Inventory.GetInvenEtctDetail[_etcIndex];
		}
		// 수정일 때...
		else if (Index == 850 || Index == 851 || Index == 852)
		{
			// This test has to come before the Index <= 1000 branch; otherwise 850..852 would be
			// looked up as consumable rows 50..52.
			_secretShopManager.lbl_ItemValue01.gameObject.SetActive (false);
			_secretShopManager.lbl_ItemValue02.gameObject.SetActive (false);
			_secretShopManager.lbl_ItemValue03.gameObject.SetActive (false);
			_secretShopManager.lbl_ItemSpecialTitle.gameObject.SetActive(false);
			_secretShopManager.lbl_ItemSpecialText.gameObject.SetActive (false);
			
			_secretShopManager.lbl_ItemName.text = GetJewelName[Index - 850];
			_secretShopManager.lbl_ItemDetail.text = GetJewelDetail[Index - 850];
		}
		// 소모품일 때..
		else if (Index <= 1000)
		{
			// Consumables use Index - 800, e.g. 832 becomes row 32. Codes above 1000 match no
			// branch and leave the previous item's labels in place.
			int _etcIndex = Index - 800;
			_secretShopManager.lbl_ItemValue01.gameObject.SetActive (false);
			_secretShopManager.lbl_ItemValue02.gameObject.SetActive (false);
			_secretShopManager.lbl_ItemValue03.gameObject.SetActive (false);
			_secretShopManager.lbl_ItemSpecialTitle.gameObject.SetActive(false);
			_secretShopManager.lbl_ItemSpecialText.gameObject.SetActive (false);
			
			_secretShopManager.lbl_ItemName.text = UI_Inventory.GetInvenUsedName[_etcIndex];
			_secretShopManager.lbl_ItemDetail.text = UI_Inventory.GetInvenUsedDetail[_etcIndex];
		}

		// 가격 표시 화폐
		// 골드일 때
		if (SecretShopManager.m_iItemPrice[itemArrayIndex] <= -1)
		{
			// Prices are signed: a negative entry is a gold price shown as its absolute value, so
			// -26000 shows 26000 through Utility.SetComma with the gold icon.
			_secretShopManager.g_Jewel.SetActive(false);
			_secretShopManager.g_Gold.SetActive(true);
			_secretShopManager.lbl_ItemPrice.text = Utility.SetComma(Mathf.Abs(SecretShopManager.m_iItemPrice[itemArrayIndex]));
		}
		// 수정일  때
		else if (SecretShopManager.m_iItemPrice[itemArrayIndex] >= 1)
		{
			// A positive entry is a crystal price shown as stored, e.g. 20. A zero entry matches
			// neither branch and leaves the icons and price from the previous selection.
			_secretShopManager.g_Jewel.SetActive(true);
			_secretShopManager.g_Gold.SetActive(false);
			_secretShopManager.lbl_ItemPrice.text = Utility.SetComma(SecretShopManager.m_iItemPrice[itemArrayIndex]);
		}
	}
}
