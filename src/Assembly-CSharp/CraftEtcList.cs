/*
 * Runs a crafting list of etc items. InitMaterials fills each active entry's material label with
 * stock against requirement, and ListBTNChk highlights one entry. Static switches give the price
 * and first-material need for each entry index, returning 0 for any index they do not list.
 */
using System;
using UnityEngine;

public class CraftEtcList : MonoBehaviour
{
	public GameObject g_NewNotice;
	
	public GameObject[] g_CraftEtcList = new GameObject[145];
	public GameObject[] g_CraftEtcListEanable = new GameObject[145];
	public UILabel[] lbl_Mat01 = new UILabel[145];
	public UILabel[] lbl_Mat02 = new UILabel[145];

	private void OnEnable()
	{
		g_NewNotice.SetActive(false);
	}

	public void InitMaterials()
	{
		int nMaterialCount = 0;

		for(int i = 1; i < 145; i++)
		{
			if (g_CraftEtcList[i] != null && g_CraftEtcList[i].activeSelf)
			{
				// Each of the six handled entries reads the stock of the item index one below its
				// own; for example, entry 142 reads item 141.
				switch(i)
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
					
				// With a need of 3 and a stock of 2, the count is tinted red and followed by a
				// white "/3". Entries outside the switch need 0.
				if (nMaterialCount >= GetNeedMat01_EtcItem(i))
				{
					lbl_Mat01[i].text = "[FFFFFF]" + nMaterialCount + "/" + GetNeedMat01_EtcItem(i) ;
				}
				else
				{
					lbl_Mat01[i].text =  "[FF4747]" + nMaterialCount + "[FFFFFF]/" + GetNeedMat01_EtcItem(i) ;
				}
			}
		}
	}

	public void ListBTNChk(int _index)
	{
		for(int i=0; i < g_CraftEtcListEanable.Length; i++)
		{
			if (g_CraftEtcListEanable[i] != null)
			{
				g_CraftEtcListEanable[i].SetActive(false);
			}
		}

		// _index must be in range and its slot set, or this throws after every highlight has
		// already been cleared.
		g_CraftEtcListEanable[_index].SetActive(true);
	}
	
	public static int GetCraftPrice_EtcItem(int Index)
	{
		switch(Index)
		{
		case 142: return 2000;
		case 143: return 5500;
		case 122: return 700;
		case 123: return 2100;
		case 126: return 700;
		case 127: return 2100;
		}

		return 0;
	}

	public static int GetNeedMat01_EtcItem(int Index)
	{
		switch(Index)
		{
		case 142: return 3;
		case 143: return 3;
		case 122: return 3;
		case 123: return 3;
		case 126: return 3;
		case 127: return 3;
		}
		
		return 0;
	}
}
