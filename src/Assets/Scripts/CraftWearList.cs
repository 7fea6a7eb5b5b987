/*
 * Builds the wear crafting list by showing one row per wear recipe that CraftManager reports as
 * unlocked, and marking rows whose wear the player already owns. OnEnable starts the InitList
 * coroutine, which spreads these checks across several short pauses and then turns the grid on so
 * it can lay out the rows that are now visible. InitMaterials fills each visible row's two
 * material labels as "have/need", and ListBTNChk keeps exactly one row highlighted. The static
 * price and material tables are keyed by the same wear indices and are also read by
 * CraftWearLstBTN.
 */
using System;
using UnityEngine;
using System.Collections;

public class CraftWearList : MonoBehaviour
{
    /// <summary>
    /// Indexed by wear index, not by position, so most of the 245 slots stay empty. InitList
    /// dereferences slots 21–23, 41, 42, 143–146, 171–173, 202 and 203 without a null check, so
    /// those fourteen must be assigned.
    /// </summary>
    public GameObject[] g_CraftWearList = new GameObject[245];
    /// <summary>
    /// Selection highlight per wear index; ListBTNChk leaves at most one of these active.
    /// </summary>
    public GameObject[] g_CraftWearListEanable = new GameObject[245];
    public GameObject g_NoCraftText;
    /// <summary>
    /// Owned marker per wear index, switched on when PlayerWearManager reports a count of at least
    /// 1 for that wear.
    /// </summary>
    public GameObject[] g_CraftComplete = new GameObject[245];
    public GameObject g_NewNotice;
	/// <summary>
	/// Material label slots may be null; InitMaterials skips a label whose slot is null.
	/// </summary>
	public UILabel[] lbl_Mat01 = new UILabel[245];
	public UILabel[] lbl_Mat02 = new UILabel[245];
    public UIGrid _grid;
    /// <summary>
    /// Pause in seconds between the batches of row checks in InitList.
    /// </summary>
    private float delay = 0.006f;

    void OnEnable()
    {
        // StartCoroutine runs InitList at once up to its first yield, so the first five rows are
        // already handled before the notice below is hidden.
        StartCoroutine(InitList());
        g_NewNotice.SetActive(false);
    }

    IEnumerator InitList()
    {
        // Only rows that are still inactive are checked, and nothing in InitList turns a row off
        // again. After a row is shown it stays shown for as long as this object is alive, and
        // re-enabling the list only adds rows. The same pattern repeats for each wear index below.
        if (!g_CraftWearList[21].activeSelf)
        {
            if (CraftManager.WEAR_CRAFT_21 == 1)
            {
                g_CraftWearList[21].SetActive(true);
                // Any unlocked recipe hides the empty-list message. If none is unlocked, the
                // message keeps whatever state it had.
                g_NoCraftText.SetActive(false);
            }

            if (PlayerWearManager.GetWearIndex(21) >= 1)
                g_CraftComplete[21].SetActive(true);
        }

        if (!g_CraftWearList[22].activeSelf)
        {
            if (CraftManager.WEAR_CRAFT_22 == 1)
            {
                g_CraftWearList[22].SetActive(true);
                g_NoCraftText.SetActive(false);
            }

            if (PlayerWearManager.GetWearIndex(22) >= 1)
                g_CraftComplete[22].SetActive(true);
        }

        if (!g_CraftWearList[23].activeSelf)
        {
            if (CraftManager.WEAR_CRAFT_23 == 1)
            {
                g_CraftWearList[23].SetActive(true);
                g_NoCraftText.SetActive(false);
            }

            if (PlayerWearManager.GetWearIndex(23) >= 1)
                g_CraftComplete[23].SetActive(true);
        }

        if (!g_CraftWearList[41].activeSelf)
        {
            if (CraftManager.WEAR_CRAFT_41 == 1)
            {
                g_CraftWearList[41].SetActive(true);
                g_NoCraftText.SetActive(false);
            }

            if (PlayerWearManager.GetWearIndex(41) >= 1)
                g_CraftComplete[41].SetActive(true);
        }

        if (!g_CraftWearList[42].activeSelf)
        {
            if (CraftManager.WEAR_CRAFT_42 == 1)
            {
                g_CraftWearList[42].SetActive(true);
                g_NoCraftText.SetActive(false);
            }

            if (PlayerWearManager.GetWearIndex(42) >= 1)
                g_CraftComplete[42].SetActive(true);
        }
        // Waiting between small batches spreads the row activation over several frames instead of
        // doing all of it in one.
        yield return new WaitForSeconds(delay);

        if (!g_CraftWearList[143].activeSelf)
        {
            if (CraftManager.WEAR_CRAFT_143 == 1)
            {
                g_CraftWearList[143].SetActive(true);
                g_NoCraftText.SetActive(false);
            }

            if (PlayerWearManager.GetWearIndex(143) >= 1)
                g_CraftComplete[143].SetActive(true);
        }

        if (!g_CraftWearList[144].activeSelf)
        {
            if (CraftManager.WEAR_CRAFT_144 == 1)
            {
                g_CraftWearList[144].SetActive(true);
                g_NoCraftText.SetActive(false);
            }

            if (PlayerWearManager.GetWearIndex(144) >= 1)
                g_CraftComplete[144].SetActive(true);
        }

        if (!g_CraftWearList[145].activeSelf)
        {
            if (CraftManager.WEAR_CRAFT_145 == 1)
            {
                g_CraftWearList[145].SetActive(true);
                g_NoCraftText.SetActive(false);
            }

            if (PlayerWearManager.GetWearIndex(145) >= 1)
                g_CraftComplete[145].SetActive(true);
        }
        yield return new WaitForSeconds(delay);

        if (!g_CraftWearList[146].activeSelf)
        {
            if (CraftManager.WEAR_CRAFT_146 == 1)
            {
                g_CraftWearList[146].SetActive(true);
                g_NoCraftText.SetActive(false);
            }

            if (PlayerWearManager.GetWearIndex(146) >= 1)
                g_CraftComplete[146].SetActive(true);
        }

        if (!g_CraftWearList[171].activeSelf)
        {
            if (CraftManager.WEAR_CRAFT_171 == 1)
            {
                g_CraftWearList[171].SetActive(true);
                g_NoCraftText.SetActive(false);
            }

            if (PlayerWearManager.GetWearIndex(171) >= 1)
                g_CraftComplete[171].SetActive(true);
        }
        yield return new WaitForSeconds(delay);

        if (!g_CraftWearList[172].activeSelf)
        {
            if (CraftManager.WEAR_CRAFT_172 == 1)
            {
                g_CraftWearList[172].SetActive(true);
                g_NoCraftText.SetActive(false);
            }

            if (PlayerWearManager.GetWearIndex(172) >= 1)
                g_CraftComplete[172].SetActive(true);
        }
        if (!g_CraftWearList[173].activeSelf)
        {
            if (CraftManager.WEAR_CRAFT_173 == 1)
            {
                g_CraftWearList[173].SetActive(true);
                g_NoCraftText.SetActive(false);
            }

            if (PlayerWearManager.GetWearIndex(173) >= 1)
                g_CraftComplete[173].SetActive(true);
        }
        yield return new WaitForSeconds(delay);

        if (!g_CraftWearList[202].activeSelf)
        {
            if (CraftManager.WEAR_CRAFT_202 == 1)
            {
                g_CraftWearList[202].SetActive(true);
                g_NoCraftText.SetActive(false);
            }

            if (PlayerWearManager.GetWearIndex(202) >= 1)
                g_CraftComplete[202].SetActive(true);
        }

        if (!g_CraftWearList[203].activeSelf)
        {
            if (CraftManager.WEAR_CRAFT_203 == 1)
            {
                g_CraftWearList[203].SetActive(true);
                g_NoCraftText.SetActive(false);
            }

            if (PlayerWearManager.GetWearIndex(203) >= 1)
                g_CraftComplete[203].SetActive(true);
        }
        // The grid is enabled only after every row check has run, so its layout pass sees the
        // final set of active rows.
        _grid.enabled = true;

    }

    /// <summary>
    /// Builds the "have/need" text for both materials on every visible row. It reads the current
    /// owned counts from PlayerEtcItemManager or TreeManager and the required counts from
    /// GetNeedMat01_Wear and GetNeedMat02_Wear.
    /// </summary>
    public void InitMaterials()
    {
        int nHaveMat01 = 0, nHaveMat02 = 0;
        // Starts at 1, so slot 0 is never visited; the null check guards the unassigned slots.
        for (int i = 1; i < 245; ++i)
        {
		    if (g_CraftWearList[i] != null && g_CraftWearList[i].activeSelf)
			{
				// This mapping must stay in step with the one in CraftWearLstBTN.InitMaterial, or
				// a row and its button will show different counts. The counts persist between loop
				// passes, so an active index with no case here would reuse the previous row's
				// values.
				switch (i) 
				{
				case 21:
                    nHaveMat01 = PlayerEtcItemManager.GetEtcItemIndex(121);
					nHaveMat02 = TreeManager.GetTreeCount(2);
					break;
				case 22:
                    nHaveMat01 = PlayerEtcItemManager.GetEtcItemIndex(121);
					nHaveMat02 = TreeManager.GetTreeCount(3);
					break;
				case 23:
                    nHaveMat01 = PlayerEtcItemManager.GetEtcItemIndex(121);
					nHaveMat02 = TreeManager.GetTreeCount(4);
					break;
				case 41:
                    nHaveMat01 = PlayerEtcItemManager.GetEtcItemIndex(122);
					nHaveMat02 = TreeManager.GetTreeCount(5);
					break;
				case 42:
                    nHaveMat01 = PlayerEtcItemManager.GetEtcItemIndex(122);
					nHaveMat02 = TreeManager.GetTreeCount(6);
					break;
				case 143:
                    nHaveMat01 = PlayerEtcItemManager.GetEtcItemIndex(121);
					nHaveMat02 = TreeManager.GetTreeCount(2);
					break;
				case 144:
                    nHaveMat01 = PlayerEtcItemManager.GetEtcItemIndex(121);
					nHaveMat02 = TreeManager.GetTreeCount(3);
					break;
				case 145:
                    nHaveMat01 = PlayerEtcItemManager.GetEtcItemIndex(121);
					nHaveMat02 = TreeManager.GetTreeCount(4);
					break;
				case 146:
                    nHaveMat01 = PlayerEtcItemManager.GetEtcItemIndex(122);
					nHaveMat02 = TreeManager.GetTreeCount(5);
					break;
				case 171:
                    nHaveMat01 = PlayerEtcItemManager.GetEtcItemIndex(5);
                    nHaveMat02 = PlayerEtcItemManager.GetEtcItemIndex(132);
					break;
				case 172:
                    nHaveMat01 = PlayerEtcItemManager.GetEtcItemIndex(8);
                    nHaveMat02 = PlayerEtcItemManager.GetEtcItemIndex(132);
					break;
				case 173:
                    nHaveMat01 = PlayerEtcItemManager.GetEtcItemIndex(11);
                    nHaveMat02 = PlayerEtcItemManager.GetEtcItemIndex(132);
					break;
				case 202:
                    nHaveMat01 = PlayerEtcItemManager.GetEtcItemIndex(121);
					nHaveMat02 = TreeManager.GetTreeCount(3);
					break;
				case 203:
                    nHaveMat01 = PlayerEtcItemManager.GetEtcItemIndex(122);
                    nHaveMat02 = PlayerEtcItemManager.GetEtcItemIndex(18);
					break;
				}

				if (lbl_Mat01[i] != null)
				{
					// For example, wear 21 needs 20 of the first material. Owning 15 gives
					// "[FF4747]15[FFFFFF]/20", so only the owned number takes the shortfall
					// colour. Owning 20 or more shows the whole text in white.
					if (nHaveMat01 >= GetNeedMat01_Wear(i))
						lbl_Mat01[i].text = "[FFFFFF]" + nHaveMat01 + "/" + GetNeedMat01_Wear(i);
					else
						lbl_Mat01[i].text = "[FF4747]" + nHaveMat01 + "[FFFFFF]/" + GetNeedMat01_Wear(i);
				}
				
				if (lbl_Mat02[i] != null)
				{
					if (nHaveMat02 >= GetNeedMat02_Wear(i))
						lbl_Mat02[i].text = "[FFFFFF]" + nHaveMat02 + "/" + GetNeedMat02_Wear(i);
					else
						lbl_Mat02[i].text = "[FF4747]" + nHaveMat02 + "[FFFFFF]/" + GetNeedMat02_Wear(i);
				}
			}
		}
	}

    /// <summary>
    /// Clears every non-null highlight and then shows the one for the chosen wear index.
    /// </summary>
    public void ListBTNChk(int _index)
    {
        for (int i = 0; i < g_CraftWearListEanable.Length; ++i)
        {
            if (g_CraftWearListEanable[i] != null)
                g_CraftWearListEanable[i].SetActive(false);
        }

        // _index must be within the 245 slots and have an assigned highlight; otherwise this line
        // throws.
        g_CraftWearListEanable[_index].SetActive(true);
    }
    /// <summary>
    /// Crafting price keyed by wear index, for example 173 gives 140000. Any index not listed
    /// returns 0.
    /// </summary>
    public static int GetCraftPrice_Wear(int Index)
    {
        switch (Index)
        {
            case 21: //여성 관광웨어
                return 2800;
            case 22: //여성 전통웨어
                return 6200;
            case 23: //여성 독립웨어
                return 9900;
            case 41: //남성 관광웨어
                return 18000;
            case 42: //남성 전통웨어
                return 36000;
            case 143: //의상(24)
                return 7000;
            case 144: //의상(25)
                return 11000;
            case 145: //의상(26)
                return 15500;
            case 146: //의상(27)
                return 25000;
            case 171: //머리꾸미개 [홍매화]
                return 20000;
            case 172: //머리꾸미개 [매화]
                return 28000;
            case 173: // 궁녀가체머리  궁녀가채
                return 140000;
            case 202: //찻집메이드
                return 36000;
            case 203: //보주빌라 메이드
                return 230000;
            default:
                return 0;
        }
    }
	/// <summary>
	/// Required count of the first material, read by both this list and CraftWearLstBTN. An index
	/// not listed returns 0, so any owned count already meets it.
	/// </summary>
	public static int GetNeedMat01_Wear(int Index)
	{
		switch (Index)
		{
		case 21: //여성 관광웨어
			return 20;
		case 22: //여성 전통웨어
			return 40;
		case 23: //여성 독립웨어
			return 55;
		case 41: //남성 관광웨어
			return 22;
		case 42: //남성 전통웨어
			return 32;
		case 143: //의상(24)
			return 25;
		case 144: //의상(25)
			return 40;
		case 145: //의상(26)
			return 60;
		case 146: //의상(27)
			return 35;
		case 171: //머리꾸미개 [홍매화]
			return 25;
		case 172: //머리꾸미개 [매화]
			return 30;
		case 173: // 궁녀가체머리  궁녀가채
			return 25;
		case 202: //찻집메이드
			return 50;
		case 203: //보주빌라 메이드
			return 30;
		default:
			return 0;
		}
	}
	/// <summary>
	/// Required count of the second material. It follows the same keys and the same 0 default as
	/// GetNeedMat01_Wear.
	/// </summary>
	public static int GetNeedMat02_Wear(int Index)
	{
		switch (Index)
		{
		case 21: //여성 관광웨어
			return 25;
		case 22: //여성 전통웨어
			return 35;
		case 23: //여성 독립웨어
			return 30;
		case 41: //남성 관광웨어
			return 35;
		case 42: //남성 전통웨어
			return 40;
		case 143: //의상(24)
			return 30;
		case 144: //의상(25)
			return 50;
		case 145: //의상(26)
			return 50;
		case 146: //의상(27)
			return 45;
		case 171: //머리꾸미개 [홍매화]
			return 10;
		case 172: //머리꾸미개 [매화]
			return 15;
		case 173: // 궁녀가체머리  궁녀가채
			return 20;
		case 202: //찻집메이드
			return 50;
		case 203: //보주빌라 메이드
			return 3;
		default:
			return 0;
		}
	}
}
