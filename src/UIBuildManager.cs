/*
 * Fills the upgrade window for the house in BuildManager.m_iSelectIndex whenever the window is
 * enabled. It shows the next level's name and picture, the two materials it needs, and how many
 * the player has against the price. It uses the same count lookups and prices that BuildUpgradeBTN
 * uses to accept the upgrade.
 */
using UnityEngine;

public class UIBuildManager : MonoBehaviour {

	public UILabel lbl_BuildName;
	public UILabel lbl_Mat01Name;
	public UISprite sprite_Mat01Image;
	public UILabel lbl_Mat01NeedCNT;
	
	public UILabel lbl_Mat02Name;
	public UISprite sprite_Mat02Image;
	public UILabel lbl_Mat02NeedCNT;
    
	public GameObject[] g_HouseImage = new GameObject[6];
	
	/// <summary>
	/// The name, material and sprite tables are indexed by the next level, level + 1; elements
	/// before 2 are blank because no upgrade leads to them.
	/// </summary>
	public static string[] str_BuildName = {"", "첫번째집", "두번째집", "세째집", "네째집", "다섯째집"};
	
	public static string[] str_BuildUpgrade_Mat01 =
	{
		"", "", 
		"돌", "석탄", "구리", "니켈"
    };

	public static string[] str_BuildUpgrade_SpriteNameMat01 =
	{ 
		"", "",
		"thumb_stone_01",
		"thumb_stone_02",
		"thumb_stone_03",
        "thumb_stone_04"
	};

	/// <summary>
	/// Prices are indexed by house index minus one, one entry for each of the thirteen houses.
	/// </summary>
	public static int[] iUpgradePriceMat01  	
		= {6	, 
		6		, 6		, 6 		, 6 , 6, 6,
		6, 6, 6, 6, 6, 6
	};
	
	public static string[] str_BuildUpgrade_Mat02 = 
	{ 
		"", "", 
		"감나무", "잣나무", "소나무", "은행나무"
    };

	public static string[] str_BuildUpgrade_SpriteNameMat02 =
	{ 
		"", "",
		"thumb_wood_01",
		"thumb_wood_02",
		"thumb_wood_03",
        "thumb_wood_04"
	};
	
	public static int[] iUpgradePriceMat02  	
		= {6	, 
		6		, 6		, 6 		, 6 , 6, 6,
		6, 6, 6, 6, 6, 6
	};

    void OnEnable () {
		InitBuildUI();
	}
	
	void InitBuildUI() {

		int iTemp = BuildManager.GetHouseLevel(BuildManager.m_iSelectIndex);

		// A level of 0 or below fills nothing and leaves the labels as they were.
		if(iTemp <= 0) {
			return;
		}

		
		lbl_BuildName.text = str_BuildName[iTemp + 1];
		
		// Starts at 1 and hides pictures 1 to 5, then shows only the one for the next level; level
		// 2 shows element 3.
		for(int i = 1 ; i < g_HouseImage.Length ; i++) {
			if(g_HouseImage[i] != null) {
				g_HouseImage[i].SetActive(false);
			}
		}
		g_HouseImage[iTemp + 1].SetActive(true);
		
		// Upgrade Mat 01
		lbl_Mat01Name.text = str_BuildUpgrade_Mat01[iTemp + 1];
		sprite_Mat01Image.spriteName = str_BuildUpgrade_SpriteNameMat01[iTemp+1];

		int iRock = RockManager.GetRockCount(iTemp);
		
		// Enough material prints the count in white. Too little prints it in the NGUI color
		// [FF4747], so 4 of a price of 6 reads (4/6) with the 4 in red.
		if(iRock >= iUpgradePriceMat01[BuildManager.m_iSelectIndex - 1]) {
			lbl_Mat01NeedCNT.text = "[FFFFFF](" + iRock + "/" + iUpgradePriceMat01[BuildManager.m_iSelectIndex - 1] + ")";

		}
		else {
			lbl_Mat01NeedCNT.text = "[FF4747](" + iRock + "[FFFFFF]/" + iUpgradePriceMat01[BuildManager.m_iSelectIndex - 1] + ")";
		}
	
		// Upgrade Mat 02
		lbl_Mat02Name.text = str_BuildUpgrade_Mat02[iTemp + 1];
		sprite_Mat02Image.spriteName = str_BuildUpgrade_SpriteNameMat02[iTemp+1];{
			int iTree = TreeManager.GetTreeCount(iTemp);

			if(iTree >= iUpgradePriceMat02[BuildManager.m_iSelectIndex - 1]) {
				lbl_Mat02NeedCNT.text = "[FFFFFF](" + iTree + "/" + iUpgradePriceMat02[BuildManager.m_iSelectIndex - 1] + ")";
			}
			else {

                lbl_Mat02NeedCNT.text = "[FF4747](" + iTree + "[FFFFFF]/" + iUpgradePriceMat02[BuildManager.m_iSelectIndex - 1] + ")";
			}
			
		}


	
	}
}
