/*
 * Drives a crafting list of weapons and tools whose UI rows sit in fixed-size arrays indexed
 * directly by item number. Each time the panel is enabled, the InitList coroutine reveals each row
 * whose CraftManager craft flag equals 1, hides the empty-list text once such a row is found, and
 * marks rows the player already owns. It pauses briefly between groups of rows and enables the
 * grid last. InitMaterials fills "owned/needed" material labels for every active row from the
 * static requirement tables, which CraftWeaponLstBTN also reads. ListBTNChk leaves only the chosen
 * row's highlight active.
 */
using UnityEngine;
using System.Collections;

public class CraftWeaponList : MonoBehaviour
{
	public GameObject g_NoCraftText;
	public GameObject g_NewNotice;
	public UIGrid _grid;
	/// <summary>
	/// Every array here is indexed by item number rather than by position, so 230 slots are needed
	/// to reach the highest index used, 221. Slots with no row may be left empty, which
	/// InitMaterials and ListBTNChk check for with null tests.
	/// </summary>
	public GameObject[]	g_CraftWeaponList = new GameObject[230];						//완성품 총 갯수 만큼
	/// <summary>
	/// Per-row highlight objects, switched by ListBTNChk so that one row at a time appears
	/// selected.
	/// </summary>
	public GameObject[]	g_CraftWeaponListEanable = new GameObject[230];
	/// <summary>
	/// Per-row material labels; a lbl_Mat03 entry is only needed for rows that show a third
	/// material, because null third labels are skipped.
	/// </summary>
	public UILabel[] lbl_Mat01						= new UILabel[230];
	public UILabel[] lbl_Mat02						= new UILabel[230];
	public UILabel[] lbl_Mat03 						= new UILabel[230];
	/// <summary>
	/// Per-row owned marks, switched on when PlayerWeaponManager reports a count of 1 or more for
	/// that index; no code here switches them off.
	/// </summary>
	public GameObject[] g_CraftComplete = new GameObject[230];
	/// <summary>
	/// Seconds waited between groups of rows in InitList; the work is spread over several waits
	/// instead of running in one step.
	/// </summary>
	private float delay = 0.005f;
	/// <summary>
	/// Runs on every enable, so rows unlocked while the panel was hidden appear the next time it
	/// opens; the notice is hidden at once while the coroutine continues over the following waits.
	/// </summary>
	private void OnEnable()
	{
		StartCoroutine(InitList());

		g_NewNotice.SetActive(false);
	}

	/// <summary>
	/// Each block only acts on a row that is still inactive, so a row already revealed is skipped
	/// on later enables, including its owned-mark check. The owned mark of a hidden row is set even
	/// when its craft flag is not 1. g_NoCraftText is only ever turned off here, never back on.
	/// </summary>
	IEnumerator InitList()
	{
		if(!g_CraftWeaponList[1].activeSelf)
		{
			if(CraftManager.WEAPON_CRAFT_01 == 1)
			{
				g_CraftWeaponList[1].SetActive(true);									//총기 제작목록
				g_NoCraftText.SetActive(false);
			}
			if(PlayerWeaponManager.GetWeaponIndex(1) >= 1)
				g_CraftComplete[1].SetActive(true);
		}
		if(!g_CraftWeaponList[21].activeSelf)
		{
			if(CraftManager.WEAPON_CRAFT_21 == 1)
			{
				g_CraftWeaponList[21].SetActive(true);									//25 채집 3단성장장비
				g_NoCraftText.SetActive(false);
			}
			if(PlayerWeaponManager.GetWeaponIndex(21) >= 1)
				g_CraftComplete[21].SetActive(true);
		}
		if(!g_CraftWeaponList[22].activeSelf)
		{
			if(CraftManager.WEAPON_CRAFT_22 == 1)
			{
				g_CraftWeaponList[22].SetActive(true);									//27 채집 2단성장장비
				g_NoCraftText.SetActive(false);
			}
			if(PlayerWeaponManager.GetWeaponIndex(22) >= 1)
				g_CraftComplete[22].SetActive(true);
		}
		if(!g_CraftWeaponList[23].activeSelf)
		{
			if(CraftManager.WEAPON_CRAFT_23 == 1)
			{
				g_CraftWeaponList[23].SetActive(true);									//29 나무채집 기본장비
				g_NoCraftText.SetActive(false);
			}
			if(PlayerWeaponManager.GetWeaponIndex(23) >= 1)
				g_CraftComplete[23].SetActive(true);
		}
		if(!g_CraftWeaponList[41].activeSelf)
		{
			if(CraftManager.WEAPON_CRAFT_41 == 1)
			{
				g_CraftWeaponList[41].SetActive(true);									//43 낚시3단성장장비
				g_NoCraftText.SetActive(false);
			}
			if(PlayerWeaponManager.GetWeaponIndex(41) >= 1)
				g_CraftComplete[41].SetActive(true);
		}
		if(!g_CraftWeaponList[42].activeSelf)
		{
			if(CraftManager.WEAPON_CRAFT_42 == 1)
			{
				g_CraftWeaponList[42].SetActive(true);									//45 낚시2단성장장비
				g_NoCraftText.SetActive(false);
			}
			if(PlayerWeaponManager.GetWeaponIndex(42) >= 1)
				g_CraftComplete[42].SetActive(true);
		}
		// Splits the work so the remaining rows are handled after a short wait instead of in the
		// same step.
		yield return new WaitForSeconds(delay);

		if(!g_CraftWeaponList[43].activeSelf)
		{
			if(CraftManager.WEAPON_CRAFT_43 == 1)
			{
				g_CraftWeaponList[43].SetActive(true);									//47 낚시 기본장비
				g_NoCraftText.SetActive(false);
			}
			if(PlayerWeaponManager.GetWeaponIndex(43) >= 1)
				g_CraftComplete[43].SetActive(true);
		}
		if(!g_CraftWeaponList[61].activeSelf)
		{
			if(CraftManager.WEAPON_CRAFT_61 == 1)
			{
				g_CraftWeaponList[61].SetActive(true);									//63 총기4단성장장비
				g_NoCraftText.SetActive(false);
			}
			if(PlayerWeaponManager.GetWeaponIndex(61) >= 1)
				g_CraftComplete[61].SetActive(true);
		}
		if(!g_CraftWeaponList[62].activeSelf)
		{
			if(CraftManager.WEAPON_CRAFT_62 == 1)
			{
				g_CraftWeaponList[62].SetActive(true);									//65 총기3단성장장비
				g_NoCraftText.SetActive(false);
			}
			if(PlayerWeaponManager.GetWeaponIndex(62) >= 1)
				g_CraftComplete[62].SetActive(true);
		}
		yield return new WaitForSeconds(delay);

		if(!g_CraftWeaponList[111].activeSelf)
		{
			if(CraftManager.WEAPON_CRAFT_111 == 1)
			{
				g_CraftWeaponList[111].SetActive(true);									//113 대형 채집 3단성장장비
				g_NoCraftText.SetActive(false);
			}
			if(PlayerWeaponManager.GetWeaponIndex(111) >= 1)
				g_CraftComplete[111].SetActive(true);
		}
		if(!g_CraftWeaponList[112].activeSelf)
		{
			if(CraftManager.WEAPON_CRAFT_112 == 1)
			{
				g_CraftWeaponList[112].SetActive(true);									//115 대형 채집 2단성장장비
				g_NoCraftText.SetActive(false);
			}
			if(PlayerWeaponManager.GetWeaponIndex(112) >= 1)
				g_CraftComplete[112].SetActive(true);
		}
		yield return new WaitForSeconds(delay);

		if(!g_CraftWeaponList[121].activeSelf)
		{
			if(CraftManager.WEAPON_CRAFT_121 == 1)
			{
				g_CraftWeaponList[121].SetActive(true);									//123 대형 채집 기본장비
				g_NoCraftText.SetActive(false);
			}
			if(PlayerWeaponManager.GetWeaponIndex(121) >= 1)
				g_CraftComplete[121].SetActive(true);
		}
		if(!g_CraftWeaponList[161].activeSelf)
		{
			if(CraftManager.WEAPON_CRAFT_161 == 1)
			{
				g_CraftWeaponList[161].SetActive(true);									//163 소형채집 3단성장장비
				g_NoCraftText.SetActive(false);
			}
			if(PlayerWeaponManager.GetWeaponIndex(161) >= 1)
				g_CraftComplete[161].SetActive(true);
		}
		yield return new WaitForSeconds(delay);
		
		if(!g_CraftWeaponList[162].activeSelf)
		{
			if(CraftManager.WEAPON_CRAFT_162 == 1)
			{
				g_CraftWeaponList[162].SetActive(true);									//163 소형채집 2단성장장비
				g_NoCraftText.SetActive(false);
			}
			if(PlayerWeaponManager.GetWeaponIndex(162) >= 1)
				g_CraftComplete[162].SetActive(true);
		}
		if(!g_CraftWeaponList[171].activeSelf)
		{
			if(CraftManager.WEAPON_CRAFT_171 == 1)
			{
				g_CraftWeaponList[171].SetActive(true);									//175 소형채집 기본장비
				g_NoCraftText.SetActive(false);
			}
			if(PlayerWeaponManager.GetWeaponIndex(171) >= 1)
				g_CraftComplete[171].SetActive(true);
		}
		yield return new WaitForSeconds(delay);

		if(!g_CraftWeaponList[211].activeSelf)
		{
			if(CraftManager.WEAPON_CRAFT_211 == 1)
			{
				g_CraftWeaponList[211].SetActive(true);									//213 낚시철지형 3단성장장비
				g_NoCraftText.SetActive(false);
			}
			if(PlayerWeaponManager.GetWeaponIndex(211) >= 1)
				g_CraftComplete[211].SetActive(true);
		}
		if(!g_CraftWeaponList[212].activeSelf)
		{
			if(CraftManager.WEAPON_CRAFT_212 == 1)
			{
				g_CraftWeaponList[212].SetActive(true);									//215 낚싯대 2단성장장비
				g_NoCraftText.SetActive(false);
			}
			if(PlayerWeaponManager.GetWeaponIndex(212) >= 1)
				g_CraftComplete[212].SetActive(true);
		}
		if(!g_CraftWeaponList[221].activeSelf)
		{
			if(CraftManager.WEAPON_CRAFT_221 == 1)
			{
				g_CraftWeaponList[221].SetActive(true);									//223 낚싯대 기본장비
				g_NoCraftText.SetActive(false);
			}
			if(PlayerWeaponManager.GetWeaponIndex(221) >= 1)
				g_CraftComplete[221].SetActive(true);
		}

		// The grid is enabled only after every row has been switched, so it lays out the final set
		// of visible rows.
		_grid.enabled = true;
	}

	/// <summary>
	/// For each active row from index 1 to 229, reads owned amounts from the etc-item, rock or fish
	/// manager according to the row's index, then writes each label as owned/needed. Example: row
	/// 21 with 7 of etc item 125 against a need of 10 gives "[FF4747]7[FFFFFF]/10", a red count;
	/// with 12 it gives "[FFFFFF]12/10". The bracketed hex codes are NGUI colour tags.
	/// </summary>
	public void InitMaterials()
	{
		int HaveMat01 = 0;
		int HaveMat02 = 0;
		int HaveMat03 = 0;

		// Starts at 1 because index 0 is never a row.
		for(int i = 1; i < 230; i++)
		{
			if(g_CraftWeaponList[i] != null && g_CraftWeaponList[i].activeSelf)
			{
				// Each active row index needs a case here, because the three counts are declared
				// outside the loop and otherwise keep the values from the previous row. These
				// cases must match the indices used in InitList and in the requirement tables.
				switch(i)
				{
				case 1://총기1(기본장)
					HaveMat01 = PlayerEtcItemManager.GetEtcItemIndex(125);
					HaveMat02 = RockManager.GetRockCount(1);
					break;
				case 21://총기2(25성장장)
					HaveMat01 = PlayerEtcItemManager.GetEtcItemIndex(125);
					HaveMat02 = RockManager.GetRockCount(1);
					break;
				case 22://총기3(27성장장)
					HaveMat01 = PlayerEtcItemManager.GetEtcItemIndex(125);
					HaveMat02 = RockManager.GetRockCount(2);
					break;
				case 23: 
					HaveMat01 = PlayerEtcItemManager.GetEtcItemIndex(125);
					HaveMat02 =	PlayerEtcItemManager.GetEtcItemIndex(12);
					break;
				case 41://낚싯대2(45성장장)
					HaveMat01 = PlayerEtcItemManager.GetEtcItemIndex(126);
					HaveMat02 = RockManager.GetRockCount(3);
					break;
				case 42://낚싯대3(47성장장)
					HaveMat01 = PlayerEtcItemManager.GetEtcItemIndex(126);
					HaveMat02 = RockManager.GetRockCount(3);
					break;
				case 43: 
					HaveMat01 = PlayerEtcItemManager.GetEtcItemIndex(126);
					HaveMat02 = FishManager.GetFishCount(26);
					break;
				case 61://총기4(63성장장)
					HaveMat01 = PlayerEtcItemManager.GetEtcItemIndex(127);
					HaveMat02 = RockManager.GetRockCount(4);
					HaveMat03 = PlayerEtcItemManager.GetEtcItemIndex(181);
					break;
				case 62://총기5(65성장장)
					HaveMat01 = PlayerEtcItemManager.GetEtcItemIndex(127);
					HaveMat02 = RockManager.GetRockCount(5);
					HaveMat03 = PlayerEtcItemManager.GetEtcItemIndex(182);
					break;
				case 111:
					HaveMat01 = PlayerEtcItemManager.GetEtcItemIndex(125);
					HaveMat02 = RockManager.GetRockCount(2);
					break;
				case 112:
					HaveMat01 = PlayerEtcItemManager.GetEtcItemIndex(125);
					HaveMat02 = RockManager.GetRockCount(5);
					break;
				case 121:
					HaveMat01 = PlayerEtcItemManager.GetEtcItemIndex(126);
					HaveMat02 = RockManager.GetRockCount(9);
					break;
				case 161:
					HaveMat01 = PlayerEtcItemManager.GetEtcItemIndex(125);
					HaveMat02 = RockManager.GetRockCount(2);
					break;
				case 162:
					HaveMat01 = PlayerEtcItemManager.GetEtcItemIndex(125);
					HaveMat02 = RockManager.GetRockCount(5);
					break;
				case 171:
					HaveMat01 = PlayerEtcItemManager.GetEtcItemIndex(126);
					HaveMat02 = RockManager.GetRockCount(9);			
					break;
				case 211:
					HaveMat01 = PlayerEtcItemManager.GetEtcItemIndex(125);
					HaveMat02 = RockManager.GetRockCount(2);
					break;
				case 212:
					HaveMat01 = PlayerEtcItemManager.GetEtcItemIndex(125);
					HaveMat02 = RockManager.GetRockCount(5);
					break;
				case 221:
					HaveMat01 = PlayerEtcItemManager.GetEtcItemIndex(126);
					HaveMat02 = RockManager.GetRockCount(9);
					break;
				}
				// Enough material shows the whole text in white; too little shows only the owned
				// count in red, with the slash and the need in white.
				if(HaveMat01 >= GetNeedMat01_Weapon(i))
					lbl_Mat01[i].text = "[FFFFFF]" + HaveMat01 + "/" + GetNeedMat01_Weapon(i);
				else
					lbl_Mat01[i].text = "[FF4747]" + HaveMat01 + "[FFFFFF]" + "/" + GetNeedMat01_Weapon(i);
				
				if(HaveMat02 >= GetNeedMat02_Weapon(i))
					lbl_Mat02[i].text = "[FFFFFF]" + HaveMat02 + "/" + GetNeedMat02_Weapon(i);
				else
					lbl_Mat02[i].text = "[FF4747]" + HaveMat02 + "[FFFFFF]" + "/" + GetNeedMat02_Weapon(i);

				// Only some rows have a third label. A need of 0 always counts as met, so those
				// rows show "n/0" in white.
				if(lbl_Mat03[i] != null)
				{
					if(HaveMat03 >= GetNeedMat03_Weapon(i))
						lbl_Mat03[i].text = "[FFFFFF]" + HaveMat03 + "/" + GetNeedMat03_Weapon(i);
					else
						lbl_Mat03[i].text = "[FF4747]" + HaveMat03 + "[FFFFFF]" + "/" + GetNeedMat03_Weapon(i);
				}
			}
		}
	}

	/// <summary>
	/// Turns off every assigned highlight, then turns on the one at _index. _index must be below
	/// 230 and have a highlight assigned.
	/// </summary>
	public void ListBTNChk(int _index)
	{
		for(int i = 0; i < g_CraftWeaponListEanable.Length; i++)
		{
			if(g_CraftWeaponListEanable[i] != null)
			{
				g_CraftWeaponListEanable[i].SetActive(false);
			}
		}

		g_CraftWeaponListEanable[_index].SetActive(true);

	}

	/// <summary>
	/// Craft cost by item index. Indices not listed return 0, the same as row 1, so a free item and
	/// an unknown index cannot be told apart. Example: 62 returns 180000.
	/// </summary>
	public static int GetCraftPrice_Weapon(int Index)
	{
		// 디폴트는 0
		int iCost = 0;

		switch(Index)
		{
		case 1://총기1(기본장)
			iCost = 0;
			break;
		case 21://총기2(25성장장)
			iCost = 2500;
			break;
		case 22://총기3(27성장장)
			iCost = 5500;
			break;
		case 23://해머
			iCost = 11000;
			break;
		case 41://낚싯대2(45성장장)
			iCost = 28000;
			break;
		case 42://낚싯대3(47성장장)
			iCost = 63000;
			break;
		case 43://낚싯대기본
			iCost = 81000;
			break;
		case 61://총기4(63성장장)
			iCost = 142000;
			break;
		case 62://총기5(65성장장)
			iCost = 180000;
			break;
		case 111://대형채집2
			iCost = 4500;
			break;
		case 112://대형채집3
			iCost = 18000;
			break;
		case 121://대형채집기본
			iCost = 125000;
			break;
		case 161://중형채집2
			iCost = 4500;
			break;
		case 162://중형채집3
			iCost = 18000;
			break;
		case 171://중형채집기본
			iCost = 125000;
			break;
		case 211://낚싯대출현2
			iCost = 4500;
			break;
		case 212://낚싯대출현3
			iCost = 18000;
			break;
		case 221://낚싯대출현기본
			iCost = 125000;
			break;
		}

		return iCost;
	}


	/// <summary>
	/// Amount of the first material needed per index; unlisted indices return 0, so any owned count
	/// meets them.
	/// </summary>
	public static int GetNeedMat01_Weapon(int Index)
	{
		// 디폴트는 0
		int iCost = 0;

		switch(Index)
		{
		case 1://총기1(기본장)
			iCost = 3;
			break;
		case 21://총기2(25성장장)
			iCost = 10;
			break;
		case 22://총기3(27성장장)
			iCost = 21;
			break;
		case 23://해머
			iCost = 35;
			break;
		case 41://낚싯대2(45성장장)
			iCost = 20;
			break;
		case 42://낚싯대3(47성장장)
			iCost = 30;
			break;
		case 43://낚싯대기본
			iCost = 40;
			break;
		case 61://총기4(63성장장)
			iCost = 20;
			break;
		case 62://총기5(65성장장)
			iCost = 30;
			break;
		case 111://대형채집2
			iCost = 15;
			break;
		case 112://대형채집3
			iCost = 25;
			break;
		case 121://대형채집기본
			iCost = 20;
			break;
		case 161://중형채집2
			iCost = 15;
			break;
		case 162://중형채집3
			iCost = 25;
			break;
		case 171://중형채집기본
			iCost = 20;
			break;
		case 211://낚싯대출현2
			iCost = 15;
			break;
		case 212://낚싯대출현3
			iCost = 25;
			break;
		case 221://낚싯대출현기본
			iCost = 20;
			break;
		}
		
		return iCost;
	}

	/// <summary>
	/// Amount of the second material needed per index; unlisted indices also return 0.
	/// </summary>
	public static int GetNeedMat02_Weapon(int Index)
	{
		// 디폴트는 0
		int iCost = 0;

		switch(Index)
		{
		case 1://총기1(기본장)
			iCost = 10;
			break;
		case 21://총기2(25성장장)
			iCost = 20;
			break;
		case 22://총기3(27성장장)
			iCost = 25;
			break;
		case 23://해머
			iCost = 45;
			break;
		case 41://낚싯대2(45성장장)
			iCost = 35;
			break;
		case 42://낚싯대3(47성장장)
			iCost = 50;
			break;
		case 43://낚싯대기본
			iCost = 30;
			break;
		case 61://총기4(63성장장)
			iCost = 65;
			break;
		case 62://총기5(65성장장)
			iCost = 60;
			break;
		case 111://대형채집2
			iCost = 25;
			break;
		case 112://대형채집3
			iCost = 30;
			break;
		case 121://대형채집기본
			iCost = 35;
			break;
		case 161://중형채집2
			iCost = 25;
			break;
		case 162://중형채집3
			iCost = 30;
			break;
		case 171://중형채집기본
			iCost = 35;
			break;
		case 211://낚싯대출현2
			iCost = 25;
			break;
		case 212://낚싯대출현3
			iCost = 30;
			break;
		case 221://낚싯대출현기본
			iCost = 35;
			break;
		}
		
		return iCost;
	}

	/// <summary>
	/// Amount of the third material needed; only indices 61 and 62 need one (1 each), and every
	/// other case and any unlisted index returns 0.
	/// </summary>
	public static int GetNeedMat03_Weapon(int Index)
	{
		// 디폴트는 0
		int iCost = 0;
		
		switch(Index)
		{
		case 1://총기1(기본장)
			iCost = 0;
			break;
		case 21://총기2(25성장장)
			iCost = 0;
			break;
		case 22://총기3(27성장장)
			iCost = 0;
			break;
		case 23://해머
			iCost = 0;
			break;
		case 41://낚싯대2(45성장장)
			iCost = 0;
			break;
		case 42://낚싯대3(47성장장)
			iCost = 0;
			break;
		case 43://낚싯대기본
			iCost = 0;
			break;
		case 61://총기4(63성장장)
			iCost = 1;
			break;
		case 62://총기5(65성장장)
			iCost = 1;
			break;
		case 111://대형채집2
			iCost = 0;
			break;
		case 112://대형채집3
			iCost = 0;
			break;
		case 121://대형채집기본
			iCost = 0;
			break;
		case 161://중형채집2
			iCost = 0;
			break;
		case 162://중형채집3
			iCost = 0;
			break;
		case 171://중형채집기본
			iCost = 0;
			break;
		case 211://낚싯대출현2
			iCost = 0;
			break;
		case 212://낚싯대출현3
			iCost = 0;
			break;
		case 221://낚싯대출현기본
			iCost = 0;
			break;
		}

		return iCost;
	}

}
