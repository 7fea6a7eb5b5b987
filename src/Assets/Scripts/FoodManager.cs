/*
 * Tracks a cooking level and experience total, both stored through EncryptedPlayerPrefs, and fills
 * a recipe panel from them. Recipe slots 0 to 19 index the static tables of material counts,
 * prices and experience values and the matching label and GameObject arrays; slot 0 and slots 9,
 * 10 and 14 to 19 hold zeros. SetFoodLevelExp adds experience and, once the total reaches the
 * current level's threshold from GetFoodLevelTable, raises the level and replays the level-up
 * effects. InitFoodList runs on OnEnable and after each level-up, writing prices and
 * "owned/needed" material counts and switching on recipes whose level requirement is met.
 */
using UnityEngine;

public class FoodManager : MonoBehaviour {

	public UILabel lbl_FoodMakeLevel;

	public TweenScale _tweenScaleFoodLevel;
	public TweenColor _tweenColorFoodlevel;
	public GameObject g_LevelUPText;
	/// <summary>
	/// Count of the first material each recipe slot needs, compared in InitFoodList against what
	/// the player owns.
	/// </summary>
	public static int[] m_iGetFoodMakeCnt_Mat01 = 
		   new int[] {0, 2,           2,              1,             2,            1,            2,         3,        1,         0,   0,    2,      3,             1,          0,            0,         0,      0,      0,     0};
	
	/// <summary>
	/// Only slots 1 to 8 and 11 to 13 are written by InitFoodList, and those entries must be
	/// assigned.
	/// </summary>
	public UILabel[] lbl_MatCnt01 = new UILabel[20];

	public static int[] m_iGetFoodMakeCnt_Mat02 = 
		   new int[] {0, 1,               1,              2,             1,            1,            1,            1,        3,        0,    0,   3,      1,             3,          0,            0,         0,      0,      0,     0};

	public UILabel[] lbl_MatCnt02 = new UILabel[20];

	/// <summary>
	/// Price per slot, written to lbl_FoodMakePrice with comma grouping.
	/// </summary>
	public static int[] m_iGetFoodMakePrice = 
		   new int[] {0, 30,          50,              200,           300,          350,          400,       720,       850,      0,    0,    880,           1100,          1500,         0,           0,         0,      0,      0,     0};
	
	public UILabel[] lbl_FoodMakePrice = new UILabel[20];

	public GameObject[] g_FoodList = new GameObject[20];


	/// <summary>
	/// Per-slot values in the same 0 to 19 slot layout as the tables above.
	/// </summary>
	public static int[] m_iGetFoodMakeExp = 
		   new int[] {0, 1,           3,                4,             5,            6,            7,        8,        9,        0,    0,   10,      12,            13,            0,       0,      0,       0,      0,       0};
	
	/// <summary>
	/// Every get and set goes straight to encrypted prefs with no cached copy, so all instances see
	/// the same value.
	/// </summary>
	public static int FOODMAKE_LEVEL
	{
		get
		{
			return EncryptedPlayerPrefs.GetInt("FOODMAKE_LEVEL");
		}
		set
		{
			EncryptedPlayerPrefs.SetInt("FOODMAKE_LEVEL",value);
		}
	}
	
	public static int FOODMAKE_EXP
	{
		get
		{
			return EncryptedPlayerPrefs.GetInt("FOODMAKE_EXP");
		}
		set
		{
			EncryptedPlayerPrefs.SetInt("FOODMAKE_EXP",value);
		}
	}	

	/// <summary>
	/// Rebuilds the panel each time the object is enabled, so counts reflect items gained while it
	/// was hidden.
	/// </summary>
	void OnEnable()
	{
		InitFoodList();
	}
	
	/// <summary>
	/// Gains one level at most per call; any experience beyond the threshold is dropped. Example:
	/// level 3 has threshold 7; with 5 stored and 4 gained the total is 9, so the level becomes 4
	/// and experience resets to 0, losing the extra 2.
	/// </summary>
	public void SetFoodLevelExp(int exp)
	{
		int before_level = FOODMAKE_LEVEL;
		FOODMAKE_EXP += exp;
		// The threshold comes from the level before this gain, and FOODMAKE_EXP is read back from
		// prefs after the addition.
		if(GetFoodLevelTable(before_level) <= FOODMAKE_EXP)
		{
			FOODMAKE_LEVEL++;
			FOODMAKE_EXP = 0;
			// Rebuilds the list so recipes unlocked by the new level show at once.
			InitFoodList();
			
			//애니출력.
			_tweenScaleFoodLevel.enabled = true;
			// Enabling and resetting restarts both tweens from their first frame even if they were
			// mid-play.
			_tweenScaleFoodLevel.ResetToBeginning();
			_tweenColorFoodlevel.enabled = true;
			_tweenColorFoodlevel.ResetToBeginning();
			// Deactivating and then reactivating restarts the level-up text even if it is already
			// showing.
			g_LevelUPText.SetActive(false);
			g_LevelUPText.SetActive(true);
		}
	}
	

	/// <summary>
	/// Experience needed to leave level _lv: the integer part of _lv to the power 1.6, plus 2.
	/// </summary>
	public int GetFoodLevelTable(int _lv)
	{
		int iResult = 0;
		int iResultEx = 0;
		// The cast truncates. Level 0 gives 0 + 2 = 2; level 3 gives 5.80 → 5 → 7; level 10 gives
		// 39.81 → 39 → 41.
		iResult = (int)Mathf.Pow (_lv ,1.6f);
		iResultEx = iResult+2;
		return iResultEx;
	}
	
	public void InitFoodList()
	{
		int _lv = FOODMAKE_LEVEL;
		lbl_FoodMakeLevel.text = "요리 숙련도 : " + _lv;
		// Starts at 1 because slot 0 is unused; the bound is g_FoodList.Length, while the price
		// tables have 20 entries.
		for(int i =1; i < g_FoodList.Length ; i++)
		{
			// Slots without a price label are left null and skipped.
			if(lbl_FoodMakePrice[i] != null)
			{
				lbl_FoodMakePrice[i].text = Utility.SetComma(m_iGetFoodMakePrice[i]);
			}

		}



		int k = 0;
		int haveMat01 = 0;
		int haveMat02 = 0;

		k = 1;
		haveMat01 = PlayerEtcItemManager.GetEtcItemIndex(1);
		
		// Uses NGUI colour tags: when enough is owned the whole text is white; otherwise only the
		// owned count is red. Example: owning 1 of 2 gives "[FF4747]1[FFFFFF]/2".
		if(haveMat01 >= m_iGetFoodMakeCnt_Mat01[k])
			lbl_MatCnt01[k].text = "[FFFFFF]" + haveMat01 +"/"+ m_iGetFoodMakeCnt_Mat01[k];
		else
			lbl_MatCnt01[k].text = "[FF4747]" + haveMat01 +"[FFFFFF]/"+ m_iGetFoodMakeCnt_Mat01[k];

		// Slots 1 and 2 both check the same item, 133, as their second material.
		haveMat02 = PlayerEtcItemManager.GetEtcItemIndex(133);
		if(haveMat02 >= m_iGetFoodMakeCnt_Mat02[k])
			lbl_MatCnt02[k].text = "[FFFFFF]" + haveMat02 +"/"+ m_iGetFoodMakeCnt_Mat02[k];
		else
			lbl_MatCnt02[k].text = "[FF4747]" + haveMat02 + "[FFFFFF]/"+ m_iGetFoodMakeCnt_Mat02[k];

		// Slots 1 and 2 have no level gate and no SetActive call here.
		k = 2;
		haveMat01 = FishManager.GetFishCount(3);
		
		if(haveMat01 >= m_iGetFoodMakeCnt_Mat01[k])
			lbl_MatCnt01[k].text = "[FFFFFF]" + haveMat01 +"/"+ m_iGetFoodMakeCnt_Mat01[k];
		else
			lbl_MatCnt01[k].text = "[FF4747]" + haveMat01 +"[FFFFFF]/"+ m_iGetFoodMakeCnt_Mat01[k];
		
		haveMat02 = PlayerEtcItemManager.GetEtcItemIndex(133);
		if(haveMat02 >= m_iGetFoodMakeCnt_Mat02[k])
			lbl_MatCnt02[k].text = "[FFFFFF]" + haveMat02 +"/"+ m_iGetFoodMakeCnt_Mat02[k];
		else
			lbl_MatCnt02[k].text = "[FF4747]" + haveMat02 +"[FFFFFF]/"+ m_iGetFoodMakeCnt_Mat02[k];









				// Each higher slot opens at a fixed level: 3, 6, 10, 15, 20, 27, 35, 45 and 55.
				// These blocks only switch entries on, never off, so a locked entry stays hidden
				// only if it was inactive before this runs.
				if(_lv >= 3)
				{
					k = 3;
					g_FoodList[k].SetActive(true);
					haveMat01 = FishManager.GetFishCount(21);
					
					if(haveMat01 >= m_iGetFoodMakeCnt_Mat01[k])
						lbl_MatCnt01[k].text = "[FFFFFF]" + haveMat01 +"/"+ m_iGetFoodMakeCnt_Mat01[k];
					else
						lbl_MatCnt01[k].text = "[FF4747]" + haveMat01 +"[FFFFFF]/"+ m_iGetFoodMakeCnt_Mat01[k];
					
					haveMat02 = PlayerEtcItemManager.GetEtcItemIndex(4);
					if(haveMat02 >= m_iGetFoodMakeCnt_Mat02[k])
						lbl_MatCnt02[k].text = "[FFFFFF]" + haveMat02 + "/"+ m_iGetFoodMakeCnt_Mat02[k];
					else
						lbl_MatCnt02[k].text = "[FF4747]" + haveMat02 +"[FFFFFF]/"+ m_iGetFoodMakeCnt_Mat02[k];
				}
				if(_lv >= 6)
				{
					k = 4;
					g_FoodList[k].SetActive(true);
					haveMat01 = FishManager.GetFishCount(23);
					
					if(haveMat01 >= m_iGetFoodMakeCnt_Mat01[k])
						lbl_MatCnt01[k].text = "[FFFFFF]" + haveMat01 +"/"+ m_iGetFoodMakeCnt_Mat01[k];
					else
						lbl_MatCnt01[k].text = "[FF4747]" + haveMat01 +"[FFFFFF]/"+ m_iGetFoodMakeCnt_Mat01[k];
					
					haveMat02 = PlayerEtcItemManager.GetEtcItemIndex(133);
					if(haveMat02 >= m_iGetFoodMakeCnt_Mat02[k])
						lbl_MatCnt02[k].text = "[FFFFFF]" + haveMat02 +"/"+ m_iGetFoodMakeCnt_Mat02[k];
					else
						lbl_MatCnt02[k].text = "[FF4747]" + haveMat02 +"[FFFFFF]/"+ m_iGetFoodMakeCnt_Mat02[k];
				}
				if(_lv >= 10)
				{
					k = 5;
					g_FoodList[k].SetActive(true);
					haveMat01 = FishManager.GetFishCount(24);
					
					if(haveMat01 >= m_iGetFoodMakeCnt_Mat01[k])
						lbl_MatCnt01[k].text = "[FFFFFF]" + haveMat01 +"/"+ m_iGetFoodMakeCnt_Mat01[k];
					else
						lbl_MatCnt01[k].text = "[FF4747]" + haveMat01 +"[FFFFFF]/"+ m_iGetFoodMakeCnt_Mat01[k];
					
					haveMat02 = PlayerEtcItemManager.GetEtcItemIndex(134);
					if(haveMat02 >= m_iGetFoodMakeCnt_Mat02[k])
						lbl_MatCnt02[k].text = "[FFFFFF]" + haveMat02 +"/"+ m_iGetFoodMakeCnt_Mat02[k];
					else
						lbl_MatCnt02[k].text = "[FF4747]" + haveMat02 +"[FFFFFF]/"+ m_iGetFoodMakeCnt_Mat02[k];
				}
				if(_lv >= 15)
				{
					k = 6;
					g_FoodList[k].SetActive(true);
					haveMat01 = FishManager.GetFishCount(22);
					
					if(haveMat01 >= m_iGetFoodMakeCnt_Mat01[k])
						lbl_MatCnt01[k].text = "[FFFFFF]" + haveMat01 +"/"+ m_iGetFoodMakeCnt_Mat01[k];
					else
						lbl_MatCnt01[k].text = "[FF4747]" + haveMat01 +"[FFFFFF]/"+ m_iGetFoodMakeCnt_Mat01[k];
					
					haveMat02 = PlayerEtcItemManager.GetEtcItemIndex(133);
					if(haveMat02 >= m_iGetFoodMakeCnt_Mat02[k])
						lbl_MatCnt02[k].text = "[FFFFFF]" + haveMat02 +"/"+ m_iGetFoodMakeCnt_Mat02[k];
					else
						lbl_MatCnt02[k].text = "[FF4747]" + haveMat02 +"[FFFFFF]/"+ m_iGetFoodMakeCnt_Mat02[k];
				}
				if(_lv >= 20)
				{
					k = 7;
					g_FoodList[k].SetActive(true);
					haveMat01 = PlayerEtcItemManager.GetEtcItemIndex(9);
					
					if(haveMat01 >= m_iGetFoodMakeCnt_Mat01[k])
						lbl_MatCnt01[k].text = "[FFFFFF]" + haveMat01 +"/"+ m_iGetFoodMakeCnt_Mat01[k];
					else
						lbl_MatCnt01[k].text = "[FF4747]" + haveMat01 +"[FFFFFF]/"+ m_iGetFoodMakeCnt_Mat01[k];

					haveMat02 = PlayerEtcItemManager.GetEtcItemIndex(134);
					if(haveMat02 >= m_iGetFoodMakeCnt_Mat02[k])
						lbl_MatCnt02[k].text = "[FFFFFF]" + haveMat02 +"/"+ m_iGetFoodMakeCnt_Mat02[k];
					else
						lbl_MatCnt02[k].text = "[FF4747]" + haveMat02 +"[FFFFFF]/"+ m_iGetFoodMakeCnt_Mat02[k];
				}
				if(_lv >= 27)
				{
					k = 8;
					g_FoodList[k].SetActive(true);
					haveMat01 = FishManager.GetFishCount(27);
					
					if(haveMat01 >= m_iGetFoodMakeCnt_Mat01[k])
						lbl_MatCnt01[k].text = "[FFFFFF]" + haveMat01 +"/"+ m_iGetFoodMakeCnt_Mat01[k];
					else
						lbl_MatCnt01[k].text = "[FF4747]" + haveMat01 +"[FFFFFF]/"+ m_iGetFoodMakeCnt_Mat01[k];
					
					haveMat02 = PlayerEtcItemManager.GetEtcItemIndex(4);
					if(haveMat02 >= m_iGetFoodMakeCnt_Mat02[k])
						lbl_MatCnt02[k].text = "[FFFFFF]" + haveMat02 +"/"+ m_iGetFoodMakeCnt_Mat02[k];
					else
						lbl_MatCnt02[k].text = "[FF4747]" + haveMat02 +"[FFFFFF]/"+ m_iGetFoodMakeCnt_Mat02[k];
				}

				if(_lv >= 35)
				{
					// Slot numbering jumps from 8 to 11; slots 9 and 10 are never shown.
					k = 11;
					g_FoodList[k].SetActive(true);
					haveMat01 = PlayerEtcItemManager.GetEtcItemIndex(13);
					
					if(haveMat01 >= m_iGetFoodMakeCnt_Mat01[k])
						lbl_MatCnt01[k].text = "[FFFFFF]" + haveMat01 +"/"+ m_iGetFoodMakeCnt_Mat01[k];
					else
						lbl_MatCnt01[k].text = "[FF4747]" + haveMat01 +"[FFFFFF]/"+ m_iGetFoodMakeCnt_Mat01[k];
					
					haveMat02 = PlayerEtcItemManager.GetEtcItemIndex(4);
					if(haveMat02 >= m_iGetFoodMakeCnt_Mat02[k])
						lbl_MatCnt02[k].text = "[FFFFFF]" + haveMat02 +"/"+ m_iGetFoodMakeCnt_Mat02[k];
					else
						lbl_MatCnt02[k].text = "[FF4747]" + haveMat02 +"[FFFFFF]/"+ m_iGetFoodMakeCnt_Mat02[k];
				}

				if(_lv >= 45)
				{
					k = 12;
					g_FoodList[k].SetActive(true);
					haveMat01 = FishManager.GetFishCount(42);
					
					if(haveMat01 >= m_iGetFoodMakeCnt_Mat01[k])
						lbl_MatCnt01[k].text = "[FFFFFF]" + haveMat01 +"/"+ m_iGetFoodMakeCnt_Mat01[k];
					else
						lbl_MatCnt01[k].text = "[FF4747]" + haveMat01 +"[FFFFFF]/"+ m_iGetFoodMakeCnt_Mat01[k];
					
					haveMat02 = PlayerEtcItemManager.GetEtcItemIndex(134);
					if(haveMat02 >= m_iGetFoodMakeCnt_Mat02[k])
						lbl_MatCnt02[k].text = "[FFFFFF]" + haveMat02 +"/"+ m_iGetFoodMakeCnt_Mat02[k];
					else
						lbl_MatCnt02[k].text = "[FF4747]" + haveMat02 +"[FFFFFF]/"+ m_iGetFoodMakeCnt_Mat02[k];
				}

				if(_lv >= 55)
				{
					k = 13;
					g_FoodList[k].SetActive(true);
					// Slot 13 is the last one filled, at level 55 and above.
					haveMat01 = FishManager.GetFishCount(44);
					
					if(haveMat01 >= m_iGetFoodMakeCnt_Mat01[k])
						lbl_MatCnt01[k].text = "[FFFFFF]" + haveMat01 +"/"+ m_iGetFoodMakeCnt_Mat01[k];
					else
						lbl_MatCnt01[k].text = "[FF4747]" + haveMat01 +"[FFFFFF]/"+ m_iGetFoodMakeCnt_Mat01[k];
					
					haveMat02 = PlayerEtcItemManager.GetEtcItemIndex(126);
					if(haveMat02 >= m_iGetFoodMakeCnt_Mat02[k])
						lbl_MatCnt02[k].text = "[FFFFFF]" + haveMat02 +"/"+ m_iGetFoodMakeCnt_Mat02[k];
					else
						lbl_MatCnt02[k].text = "[FF4747]" + haveMat02 +"[FFFFFF]/"+ m_iGetFoodMakeCnt_Mat02[k];
				}


	}
	
}
