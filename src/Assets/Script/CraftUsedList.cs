/*
 * Builds the material-count labels for the used-item crafting list and keeps one list entry
 * highlighted. InitMaterials walks the entry slots, reads how many of each of two materials the
 * player holds, and compares those counts with the static requirement tables. The same tables,
 * keyed by the same index, also give each recipe's craft price. Only indices 1, 2, 3 and 32 have
 * recipes; any other index gets requirement and price 0.
 */
using System;
using UnityEngine;

public class CraftUsedList : MonoBehaviour
{
	public GameObject g_NewNotice;

	/// <summary>
	/// Sized 33 so a recipe index from 1 to 32 can be used directly as the slot number.
	/// </summary>
	public GameObject[] g_CraftEtcList = new GameObject[33];

	public GameObject[] g_CraftEtcListEanable = new GameObject[33];

	public UILabel[] lbl_Mat01 = new UILabel[33];

	public UILabel[] lbl_Mat02 = new UILabel[33];

	/// <summary>
	/// Hides the new-notice marker each time the list is shown.
	/// </summary>
	private void OnEnable()
	{
		this.g_NewNotice.SetActive(false);
	}

	public void InitMaterials()
	{
		int haveMat01 = 0;
		int haveMat02 = 0;
		// Starts at 1, so slot 0 is never filled; null or inactive entries are skipped.
		for (int i = 1; i < 33; i++)
		{
			if (this.g_CraftEtcList[i] != null && this.g_CraftEtcList[i].activeSelf)
			{
				switch (i)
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
				// A count at or above the need is drawn all white; below it, the count is red
				// while the slash and need stay white, e.g. 1 held of 2 needed gives
				// "[FF4747]1[FFFFFF]/2".
				if (haveMat01 >= CraftUsedList.GetNeedMat01_UsedItem(i))
				{
					this.lbl_Mat01[i].text = string.Concat(new object[]
					{
						"[FFFFFF]",
						haveMat01,
						"/",
						CraftUsedList.GetNeedMat01_UsedItem(i)
					});
				}
				else
				{
					this.lbl_Mat01[i].text = string.Concat(new object[]
					{
						"[FF4747]",
						haveMat01,
						"[FFFFFF]/",
						CraftUsedList.GetNeedMat01_UsedItem(i)
					});
				}
				if (haveMat02 >= CraftUsedList.GetNeedMat02_UsedItem(i))
				{
					this.lbl_Mat02[i].text = string.Concat(new object[]
					{
						"[FFFFFF]",
						haveMat02,
						"/",
						CraftUsedList.GetNeedMat02_UsedItem(i)
					});
				}
				else
				{
					this.lbl_Mat02[i].text = string.Concat(new object[]
					{
						"[FF4747]",
						haveMat02,
						"[FFFFFF]/",
						CraftUsedList.GetNeedMat02_UsedItem(i)
					});
				}
			}
		}
	}

	/// <summary>
	/// Turns every non-null highlight off before turning on the chosen one, so only that entry
	/// stays lit.
	/// </summary>
	public void ListBTNChk(int _index)
	{
		for (int i = 0; i < this.g_CraftEtcListEanable.Length; i++)
		{
			if (this.g_CraftEtcListEanable[i] != null)
			{
				this.g_CraftEtcListEanable[i].SetActive(false);
			}
		}
		this.g_CraftEtcListEanable[_index].SetActive(true);
	}

	/// <summary>
	/// Indices not listed return 0.
	/// </summary>
	public static int GetCraftPrice_UsedItem(int Index)
	{
		switch (Index)
		{
		case 1:
			return 20;
		case 2:
			return 230;
		case 3:
			return 700;
		case 32:
			return 2200;
		default:
			return 0;
		}
	}

	public static int GetNeedMat01_UsedItem(int Index)
	{
		switch (Index)
		{
		case 1:
			return 1;
		case 2:
			return 2;
		case 3:
			return 3;
		case 32:
			return 3;
		default:
			return 0;
		}
	}

	public static int GetNeedMat02_UsedItem(int Index)
	{
		switch (Index)
		{
		case 1:
			return 2;
		case 2:
			return 1;
		case 3:
			return 1;
		case 32:
			return 1;
		default:
			return 0;
		}
	}
}
