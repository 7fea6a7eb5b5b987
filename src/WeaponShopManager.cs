/*
 * Drives the weapon shop window. The static constructor expands a flat table of shop entries into
 * per-slot price, name, detail and stat strings taken from the inventory tables. OnEnable clears
 * the selection and marks weapons already owned as bought. ButtonSelect lights only the chosen
 * slot's mark.
 */
using UnityEngine;

// 무기상점 창
public class WeaponShopManager : MonoBehaviour
{
	public static int m_iWeaponShopSelectIndex;

	// 상점 번호, 아이템(무기 번호 / 1000 + 기타 번호), 가격 (WeaponShopBuyBTN)
	static int[] m_iShopItem = { 1, 2, 800, 2, 3, 1800, 11, 102, 1500, 21, 152, 1500, 31, 202, 1500, 61, 1135, 1500, 62, 1132, 300 };

	/// <summary>
	/// Sized 63 so that shop slot numbers up to 62 index these arrays directly.
	/// </summary>
	public static int[] GetItemPrice = new int[63];
	public static string[] GetItemName = new string[63];
	public static string[] GetItemDetailText = new string[63];
	public static string[] GetItemEffectText = new string[63];
	public static string[] GetItemValue01 = new string[63];
	public static string[] GetItemValue02 = new string[63];
	public static string[] GetItemValue03 = new string[63];

	public GameObject g_BuyBTN;
	public GameObject g_ItemDetail;
	public GameObject g_ItemNotSelect;
	public GameObject[] g_BuyComplete = new GameObject[63];
	public GameObject[] g_ItemSelect = new GameObject[63];

	public UILabel lbl_ItemName;
	public UILabel lbl_ItemPrice;
	public UILabel lbl_ItemDetailText;
	public UILabel lbl_ItemValueTitle;
	public UILabel lbl_ItemEffectTitle;
	public UILabel lbl_ItemValue01;
	public UILabel lbl_ItemValue02;
	public UILabel lbl_ItemValue03;
	public UILabel lbl_ItemEffectText;

	// 이름, 설명, 능력치는 인벤토리 표에서
	static WeaponShopManager()
	{
		for (int i = 0; i < 63; i++)
		{
			// Slots with no shop entry keep empty strings rather than null.
			GetItemName[i] = GetItemDetailText[i] = GetItemEffectText[i] = GetItemValue01[i] = GetItemValue02[i] = GetItemValue03[i] = string.Empty;
		}
		for (int i = 0; i < m_iShopItem.Length; i += 3)
		{
			// Each entry spans three ints; 61, 1135, 1500 means slot 61 sells etc item 135 for
			// 1500.
			int n = m_iShopItem[i], w = m_iShopItem[i + 1];
			GetItemPrice[n] = m_iShopItem[i + 2];
			if (w > 1000)
			{
				GetItemName[n] = UI_Inventory.GetInvenEtctName[w - 1000];
				GetItemDetailText[n] = UI_Inventory.GetInvenEtctDetail[w - 1000];
				continue;
			}
			GetItemName[n] = UI_Inventory.GetInvenWeaponName[w];
			GetItemDetailText[n] = UI_Inventory.GetInvenWeaponDetail[w];
			// Weapons numbered up to 100 get damage, speed, range and effect text. Higher numbers
			// get a single value from GetWeaponDamage, whose wording depends on whether w is at
			// most 200: 102 and 152 use the first label and 202 the second.
			if (w <= 100)
			{
				GetItemValue01[n] = "공격력 +" + PlayerWeaponManager.m_iWeaponUpDamage[w, 0];
				GetItemValue02[n] = "( 공격속도[77DCE1] " + UI_Inventory.GetWeaponAttackSpeedString(w) + "[ffffff]  공격범위[77DCE1] " + UI_Inventory.GetWeaponATRANGE[w] + " [ffffff])";
				GetItemValue03[n] = UI_Inventory.GetInvenWeaponValue03[w];
				GetItemEffectText[n] = UI_Inventory.GetInvenWeaponEFF_OPTION[w];
			}
			else
			{
				GetItemValue01[n] = (w <= 200 ? "채집속도 +" : "제어능력 +") + UI_Inventory.GetWeaponDamage[w];
			}
		}
	}

	// 열 때 : 선택 없음, 이미 산 무기는 구매완료
	void OnEnable()
	{
		m_iWeaponShopSelectIndex = 0;
		g_BuyBTN.SetActive(false);
		g_ItemDetail.SetActive(false);
		g_ItemNotSelect.SetActive(true);
		// Selecting 0, which no shop entry uses, hides the mark of every listed slot.
		ButtonSelect(0);
		for (int i = 0; i < m_iShopItem.Length; i += 3)
		{
			// Only weapon entries, with an item below 1000, get a bought mark here; etc items
			// never show one.
			if (m_iShopItem[i + 1] < 1000)
			{
				// A weapon counts as owned when its stored count is at least 1; for example, slot
				// 11 checks weapon 102.
				g_BuyComplete[m_iShopItem[i]].SetActive(PlayerWeaponManager.GetWeaponIndex(m_iShopItem[i + 1]) >= 1);
			}
		}
	}

	public void ButtonSelect(int _index)
	{
		for (int i = 0; i < g_ItemSelect.Length; i++)
		{
			// Entries with no mark object assigned are skipped.
			if (g_ItemSelect[i] != null)
			{
				g_ItemSelect[i].SetActive(i == _index);
			}
		}
	}
}
