/*
 * Rolls and lays out the secret shop's random item slots and holds the shared selection state. On
 * enable it resets the price display and good-item counter and calls MakeSecretShopItem. That
 * method draws one non-repeating position per unlocked slot through SetNotDuplicationInt, spawns
 * that item's prefab and wires the spawned SecretShopItemBTN back to this manager. Drawn positions
 * live in the static array_RandValue, so a roll is kept until ReMakeSecretShopItem clears it. The
 * slot count and crystal-pack counters persist through EncryptedPlayerPrefs.
 */
using UnityEngine;
using System.Collections;

public class SecretShopManager : MonoBehaviour
{
	public static int m_iSelectItemIndex;
	public static SecretShopItemBTN _secretShopItemBtn;
	
	public GameObject g_Jewel;
	public GameObject g_Gold;

	/// <summary>
	/// Prefabs are indexed by item code, not by list position, so every code in m_iItemIndex has to
	/// be below 900.
	/// </summary>
	public GameObject[] g_ItemList = new GameObject[900];
	public GameObject[] g_Lock = new GameObject[3];
	public GameObject[] g_SellImage = new GameObject[5];

	public GameObject[] g_TempButtonSelect = new GameObject[5];
	/// <summary>
	/// Local x positions for slots 1..5, spaced 138 units apart and centred on 0.
	/// </summary>
	public static float[] m_fItemPosition = new float[]{-276, -138, 0, 138, 276};
	/// <summary>
	/// Item codes the shop can offer. Positions 0..23 form the common pool and 24..38 count as good
	/// items. m_iItemPrice is parallel to this array and has to keep the same length and order.
	/// </summary>
	public static int[] m_iItemIndex = new int[]{322, 
		722, 723, 726, 727, 742, 
		751, 752, 753, 755, 756, 757, 
		761, 762, 763, 765, 766, 767, 
		771, 772, 773, 775, 776, 777, 
		832, 833,
		42, 43, 341, 446, 472, 502, 503, 
		781, 782, 783,
		850, 851, 852};
	/// <summary>
	/// Negative values are gold prices and positive values are crystal prices, as read by
	/// SecretShopItemBTN.
	/// </summary>
	public static int[] m_iItemPrice = new int[]{-26000, 
		-3200, -9500, -3200, -9500, 20, 
		-800, -1000, -1200, -800, -1000, -1200, 
		-800, -1000, -1200, -800, -1000, -1200, 
		-2500, -2900, -3300, -3500, -4000, -5000, 
		-4500, -9500,
		-38000, 65, 55, -20000, -18000, -25000, 70, 
		-18000, -23000, -30000,
		20, 30, 50};

	/// <summary>
	/// Positions drawn for the current roll. While it is non-empty, MakeSecretShopItem returns at
	/// once.
	/// </summary>
	public static System.Collections.ArrayList array_RandValue = new System.Collections.ArrayList();
	public Transform t_Parent;
	public UILabel lbl_ItemPrice;

	public UILabel lbl_ItemName;
	public UILabel lbl_ItemDetail;
	public UILabel lbl_ItemValue01;
	public UILabel lbl_ItemValue02;
	public UILabel lbl_ItemValue03;
	public UILabel lbl_ItemSpecialTitle;
	public UILabel lbl_ItemSpecialText;
	public UILabel lbl_RemainTime;

	/// <summary>
	/// Number of unlocked slots, read from encrypted prefs on every access; the lock loop in
	/// MakeSecretShopItem maps counts 2..5.
	/// </summary>
	public static int SECRET_SHOP_SLOT
	{
		get { return EncryptedPlayerPrefs.GetInt("SECRET_SHOP_SLOT"); }
		set { EncryptedPlayerPrefs.SetInt("SECRET_SHOP_SLOT", value); }
	}

	/// <summary>
	/// Checked in SetNotDuplicationInt: packs 850 and 851 stop being drawn once their counter
	/// reaches 3, and pack 852 once its counter reaches 2.
	/// </summary>
	public static int SECRET_JEWEL_01
	{
		get { return EncryptedPlayerPrefs.GetInt("SECRET_JEWEL_01"); }
		set { EncryptedPlayerPrefs.SetInt("SECRET_JEWEL_01", value); }
	}

	public static int SECRET_JEWEL_02
	{
		get { return EncryptedPlayerPrefs.GetInt("SECRET_JEWEL_02"); }
		set { EncryptedPlayerPrefs.SetInt("SECRET_JEWEL_02", value); }
	}

	public static int SECRET_JEWEL_03
	{
		get { return EncryptedPlayerPrefs.GetInt("SECRET_JEWEL_03"); }
		set { EncryptedPlayerPrefs.SetInt("SECRET_JEWEL_03", value); }
	}

	/// <summary>
	/// Good items (positions 24 and up) drawn in the current roll.
	/// </summary>
	public static int m_iGoodItemCount;

	void OnEnable()
	{
		g_Gold.SetActive(false);
		g_Jewel.SetActive (false);
		lbl_ItemPrice.text = string.Empty;

		m_iGoodItemCount = 0;
		MakeSecretShopItem ();
	}

	void Update()
	{
		// Shows minutes and seconds as two digits each, e.g. 125 seconds shows 02:05.
		lbl_RemainTime.text = "비밀상점 남은 시간 : " + ((int)(Global.fSecretShopRemainTime / 60)).ToString("00") + ":" + (Global.fSecretShopRemainTime % 60).ToString("00");
	}

	public void MakeSecretShopItem()
	{
		// Keeps an existing roll; only ReMakeSecretShopItem, by clearing the list, forces a new
		// one.
		if (array_RandValue.Count >= 1)
		{
			return;
		}

		m_iSelectItemIndex = 0;
		int _maxSlotCount = SECRET_SHOP_SLOT;
		for (int i=0; i<_maxSlotCount; ++i)
		{
			// With fewer than 4 slots at most one good item is drawn, and with 4 or 5 slots at
			// most two. After that the draw is limited to positions 0..23, since Random.Range
			// excludes its int maximum.
			int _max = 1;
			if (_maxSlotCount >= 4)
			{
				_max = 2;
			}
			if (m_iGoodItemCount < _max)
			{
				SetNotDuplicationInt(0, m_iItemIndex.Length);
			}
			else
			{
				SetNotDuplicationInt(0, 24);
			}

			// RandInt holds the position accepted by SetNotDuplicationInt.
			if (RandInt >= 24)
			{
				m_iGoodItemCount ++;
			}

			int _itemIndex = m_iItemIndex[RandInt];

			// The code, not the position, picks the prefab: position 0 gives code 322 and
			// therefore g_ItemList[322].
			GameObject _item = (GameObject)Instantiate (g_ItemList[_itemIndex]);
			_item.transform.parent = t_Parent;
			_item.transform.localScale = Vector3.one;
			_item.transform.localPosition = new Vector3(m_fItemPosition[i], 83, 0f);

			SecretShopItemBTN _SecretShopItemBTN = _item.GetComponent<SecretShopItemBTN>();
			g_TempButtonSelect[i] = _SecretShopItemBTN.g_ItemSelect;
			// Slot numbers are one-based for ButtonSelect; itemArrayIndex keeps the drawn position
			// for the price lookup.
			_SecretShopItemBTN.SlotIndex = i + 1;
			_SecretShopItemBTN._secretShopManager = GetComponent<SecretShopManager>();
			_SecretShopItemBTN.itemArrayIndex = RandInt;
		}

		// Slots from the unlocked count up to 5 show a lock. Slot i uses lock i - 2, so slots 2, 3
		// and 4 map to locks 0, 1 and 2.
		for (int i=_maxSlotCount; i < 5; ++i)
		{
			g_Lock[i-2].SetActive(true);
		}
	}

	public void ReMakeSecretShopItem()
	{
		// Clearing the list first is what lets MakeSecretShopItem roll again instead of returning
		// early.
		array_RandValue.Clear ();

		m_iGoodItemCount = 0;
	
		for (int i=0; i<5; ++i)
		{
			if (g_TempButtonSelect[i] != null)
			{
				// Hides the parent of each old slot's selection marker, plus the sold and lock
				// images, before new items are spawned.
				g_TempButtonSelect[i].transform.parent.gameObject.SetActive(false);
			}
			g_SellImage[i].SetActive(false);
			g_Lock[0].SetActive(false);
			g_Lock[1].SetActive(false);
			g_Lock[2].SetActive(false);
		}
		MakeSecretShopItem ();
	}

	public void ButtonSelect(int slotIndex)
	{
		// Clears every existing marker, then shows the one for the one-based slotIndex.
		for (int i=0; i < 5; ++i)
		{
			if (g_TempButtonSelect[i] != null)
			{
				g_TempButtonSelect[i].SetActive(false);
			}
		}
		g_TempButtonSelect [slotIndex - 1].SetActive (true);

	}

	/// <summary>
	/// Result written by SetNotDuplicationInt. Each call resets it to 0, and the nested call that
	/// accepts a position sets it last.
	/// </summary>
	int RandInt;
	void SetNotDuplicationInt(int min, int max)
	{
		RandInt = 0;
		
		bool _true = true;
		// Draws from min up to max - 1. A duplicate or a rejected item triggers a recursive
		// redraw. Only the call that accepts a position adds it to array_RandValue and sets
		// RandInt; _true stops the outer call from also adding its duplicate.
		int _count =  Random.Range (min, max);
		if (array_RandValue.Count > 0) 
		{
			for (int i = 0; i < array_RandValue.Count; ++i)
			{
				if (_count == (int)array_RandValue[i])
				{
					SetNotDuplicationInt(min, max);
					_true = false;
					break;
				}
			}
		}

		if (_true) 
		{
			// 중복된 무기가 없는지 확인..
			if (m_iItemIndex[_count] <= 300)
			{
				int _itemIndex = m_iItemIndex[_count];
				// Weapons already owned, or with a craft state of 1 or more, are redrawn; the
				// armor branch applies the same test to code - 300.
				if (PlayerWeaponManager.GetWeaponIndex(_itemIndex) >= 1 || CraftManager.GetWeaponCraftState(_itemIndex) >= 1)
				{
					SetNotDuplicationInt(min, max);
				}
				else
				{
					array_RandValue.Add(_count);
					RandInt = _count;
				}
			}
			// 중복된 방어구가 없는지 확인..
			else if (m_iItemIndex[_count] <= 600)
			{
				int _itemIndex = m_iItemIndex[_count] - 300;
				if (PlayerWearManager.GetWearIndex(_itemIndex) >= 1 || CraftManager.GetWearCraftState(_itemIndex) >= 1)
				{
					SetNotDuplicationInt(min, max);
				}
				else
				{
					array_RandValue.Add(_count);
					RandInt = _count;
				}
			}
			// 중복된 수정이 없는지 확인..(구매는 3개까지만)
			else if (m_iItemIndex[_count] == 850) 
			{
				if (SECRET_JEWEL_01 >= 3)
				{
					SetNotDuplicationInt(min, max);
				}
				else
				{
					array_RandValue.Add(_count);
					RandInt = _count;
				}
			}
			else if (m_iItemIndex[_count] == 851)
			{
				if (SECRET_JEWEL_02 >= 3)
				{
					SetNotDuplicationInt(min, max);
				}
				else
				{
					array_RandValue.Add(_count);
					RandInt = _count;
				}
			}
			else if (m_iItemIndex[_count] == 852)
			{
				if (SECRET_JEWEL_03 >= 2)
				{
					SetNotDuplicationInt(min, max);
				}
				else
				{
					array_RandValue.Add(_count);
					RandInt = _count;
				}
			}
			else
			{
				// Etc items and consumables are accepted without an ownership check.
				array_RandValue.Add(_count);
				RandInt = _count;
			}
		}
	}
}
