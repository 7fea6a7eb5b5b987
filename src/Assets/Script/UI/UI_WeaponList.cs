/*
 * Builds a grid of weapon buttons from prefab slots and keeps, per slot, the objects that show
 * selection and equip state. On enable, _SetList destroys the buttons built last time and
 * instantiates each prefab slot from 1 to 249 whose PlayerWeaponManager value is above zero.
 * SetMake then parents, positions and registers each instance. SetMake fills g_WeaponSelect and
 * g_WeaponEquip by slot index, so ButtonSelect and EquipSelect work on the highlights of built
 * buttons. The static tables hold per-level upgrade costs and odds and per-weapon stat values for
 * other code to read.
 */
using UnityEngine;
using System.Collections.Generic;

public class UI_WeaponList : MonoBehaviour
{
	public UI_Inventory _inventory;
	public Transform t_Parent;
	public UILabel lbl_WeaponNameOrLv;
	public UILabel lbl_WeaponDamage;
	public UILabel lbl_WeaponCriProb;
	public UISprite sprite_UgradeMat;
	public UILabel lbl_UpgradeMatValue;
	public UILabel lbl_UpgradePrice;
	public UILabel lbl_UpgradeProb;
	public UILabel lbl_OreNeedCount;
	
	private GameObject weaponItem;
	public NextTutorial _nextTutorial;
	
	/// <summary>
	/// All three arrays share one slot index, and a slot's select and equip entries come from the
	/// button instantiated from its g_WeaponList prefab.
	/// </summary>
	public GameObject[] g_WeaponList = new GameObject[250];
	public GameObject[] g_WeaponSelect = new GameObject[250];
	public GameObject[] g_WeaponEquip = new GameObject[250];

	/// <summary>
	/// Static, so every instance shares this list, and _SetList destroys all its entries before
	/// rebuilding.
	/// </summary>
	public static List<GameObject> lst_WeaponItem = new List<GameObject>();

	public static string[] WeaponName = {"기본검1","일반검1","일반검2","고급검1","고급검2","고급검3","고급검4","희귀검1","희귀검2","희귀검3","영웅검1","영웅검2"};

    /// <summary>
    /// The three upgrade tables have ten entries each and are indexed alike, while the stat tables
    /// below have twelve rows of eleven columns.
    /// </summary>
    public static int[] UpgradeProbs = { 90, 85, 79, 72, 64, 55, 45, 35, 27, 19 };
    public static int[] UpgradePrice_Mat01={ 30, 50, 80, 120, 170, 230, 300, 380, 470, 570};

    public static int[] UpgradePrice_Gold = { 100, 200, 320, 450, 590, 740, 900, 1070, 1250, 1440 };

    //무기 레벨별 공격력
	public static int[,] WeaponDamage={
		{5, 6, 7, 8, 10, 12, 14, 17, 20, 23, 27}, //기본
		{11, 13, 15, 17, 20, 23, 26, 30, 34, 38, 45}, //일반(전사)
		{18, 20, 22, 24, 27, 30, 33, 37, 41, 45, 53}, //일반(마법사)
		{26, 28, 30, 32, 35, 38, 41, 45, 49, 54, 63}, //일반(궁수)
		{35, 38, 41, 44, 48, 52, 56, 61, 66, 71, 82}, //고급(전사)
		{45, 48, 51, 54, 58, 62, 66, 71, 76, 81, 93}, //고급(전사&, 궁수)
		{56, 59, 62, 65, 69, 73, 77, 82, 87, 92, 105}, //고급(마법사)
		{68, 72, 76, 80, 85, 90, 95, 101, 107, 113, 128}, //희귀(전사&마법사)
		{81, 85, 89, 93, 98, 103, 108, 114, 120, 126, 142}, //희귀(궁수)
		{95, 99, 103, 107, 112, 117, 122, 128, 134, 140, 157}, //영웅(전사&마법사&궁수)
		{110, 115, 120, 125, 131, 137, 143, 150, 157, 164, 183}, //영웅(성직자)
		{126, 131, 136, 141, 147, 153, 159, 166, 173, 180, 200} //히든(심연의대검&그랜드 잼버린 스태프)
	};
	
	public static int[,] WeaponCriProbs={
		{1, 2, 2, 2, 3, 3, 3, 4, 4, 4, 5},	//기본
		{1, 2, 2, 2, 3, 3, 3, 4, 4, 4, 5},	//일반(전사)
		{2, 3, 3, 3, 4, 4, 4, 5, 5, 5, 6},	//일반(마법사)
		{2, 3, 3, 3, 4, 4, 4, 5, 5, 5, 6},	//일반(궁수)
		{3, 4, 4, 4, 5, 5, 5, 6, 6, 6, 7},	//고급(전사)
		{3, 4, 4, 4, 5, 5, 5, 6, 6, 6, 7},	//고급(전사&, 궁수)
		{4, 5, 5, 5, 6, 6, 6, 7, 7, 7, 8},	//고급(마법사)
		{4, 5, 5, 5, 6, 6, 6, 7, 7, 7, 8},	//희귀(전사&마법사)
		{5, 6, 6, 6, 7, 7, 7, 8, 8, 8, 9},	//희귀(궁수)
		{5, 6, 6, 6, 7, 7, 7, 8, 8, 8, 9},	//영웅(전사&마법사&궁수)
		{6, 7, 7, 7, 8, 8, 8, 9, 9, 9, 10}, //영웅(성직자)
		{6, 7, 7, 7, 8, 8, 8, 9, 9, 9, 10}	//히든(심연의대검&그랜드 잼버린 스태프)
		};						 

	public static string[,] WeaponSpriteName ={
		{"thumb_warrior_weapon_01","thumb_warrior_weapon_02","thumb_warrior_weapon_03","thumb_warrior_weapon_04","thumb_warrior_weapon_05","thumb_warrior_weapon_06","thumb_warrior_weapon_07","thumb_warrior_weapon_08","thumb_warrior_weapon_09","thumb_warrior_weapon_10","thumb_warrior_weapon_11","thumb_warrior_weapon_12"},		//전사 무기 이름
		{"thumb_wizard_weapon_01","thumb_wizard_weapon_02","thumb_wizard_weapon_03","thumb_wizard_weapon_04","thumb_wizard_weapon_05","thumb_wizard_weapon_06","thumb_wizard_weapon_07","thumb_wizard_weapon_08","thumb_wizard_weapon_09","thumb_wizard_weapon_10","thumb_wizard_weapon_11","thumb_wizard_weapon_12"},					//마법사 무기 이름
		{"thumb_archer_weapon_01","thumb_archer_weapon_02","thumb_archer_weapon_03","thumb_archer_weapon_04","thumb_archer_weapon_05","thumb_archer_weapon_06","thumb_archer_weapon_07","thumb_archer_weapon_08","thumb_archer_weapon_09","thumb_archer_weapon_10","thumb_archer_weapon_11","thumb_archer_weapon_12"},						//궁수 무기 이름
		{"thumb_healer_weapon_01","thumb_healer_weapon_02","thumb_healer_weapon_03","thumb_healer_weapon_04","thumb_healer_weapon_05","thumb_healer_weapon_06","thumb_healer_weapon_07","thumb_healer_weapon_08","thumb_healer_weapon_09","thumb_healer_weapon_10","thumb_healer_weapon_11","thumb_healer_weapon_12"}							//힐러 무기 이름
	};

	/// <summary>
	/// Turns off every non-null select highlight, then shows only the one at _index, which is read
	/// directly, so _index must be a slot that SetMake has filled.
	/// </summary>
	public void ButtonSelect( int _index)
	{
		for(int i=0; i < g_WeaponSelect.Length ; i++){
			if(g_WeaponSelect[i] != null){
				g_WeaponSelect[i].SetActive(false);
			}
		}
		g_WeaponSelect[_index].SetActive(true);
	}

	/// <summary>
	/// Works like ButtonSelect for equip marks, but an index with no stored mark just leaves all
	/// marks off.
	/// </summary>
	public void EquipSelect( int _index)
	{
		for(int i=0; i < g_WeaponEquip.Length ; i++){
			if(g_WeaponEquip[i] != null){
				g_WeaponEquip[i].SetActive(false);
			}
		}
		
		if(g_WeaponEquip[_index] != null){
			g_WeaponEquip[_index].SetActive(true);
		}
	}
	
	void OnEnable()
	{
		// The list is rebuilt before the equip mark is set, because EquipSelect reads
		// g_WeaponEquip entries that SetMake fills.
		_SetList();
		EquipSelect(PlayerWeaponManager.GetWeaponEquipIndex());
	}
	
	public void _SetList()
	{
		for( int ii = 0 ; ii < lst_WeaponItem.Count ; ii++ ) {
			Destroy( lst_WeaponItem[ii] );
		}
		lst_WeaponItem.Clear();
		
		// Slot 0 is never visited, and only non-null prefab slots whose PlayerWeaponManager value
		// is above zero get a button.
		for( int i = 1 ; i < 250; i++ ){
			if(g_WeaponList[i] != null){
				int WeaponCnt = PlayerWeaponManager.GetWeaponIndex(i);
				if(WeaponCnt > 0)
				{
					// weaponItem is a field so that SetMake can work on the instance just made.
					weaponItem = Instantiate(g_WeaponList[i]) as GameObject;
					SetMake(i);
				}
			}
		}
	}
	
	void SetMake(int itemIndex)
	{
		weaponItem.transform.parent = t_Parent;
		weaponItem.transform.localScale = Vector3.one;
		// Lays buttons out in four columns, 74 units apart, filling rows downward from the number
		// of buttons already added; for example, the sixth button (Count 5) goes to (74, -74, 0).
		weaponItem.transform.localPosition = new Vector3(74*(lst_WeaponItem.Count % 4),-74*(lst_WeaponItem.Count/4),0);
		(weaponItem.GetComponent("InvenBTN_Weapon")as InvenBTN_Weapon)._inventory = _inventory;
		
		g_WeaponSelect[itemIndex] = (weaponItem.GetComponent("InvenBTN_Weapon")as InvenBTN_Weapon).g_SelectImage;
		g_WeaponEquip[itemIndex] = (weaponItem.GetComponent("InvenBTN_Weapon")as InvenBTN_Weapon).g_EquipImage;
		
		// Adding the button only after its position is set keeps Count equal to each button's
		// zero-based place in the grid.
		lst_WeaponItem.Add( weaponItem );

		// From tutorial step 1 onward, the button built for slot 1 is handed to _nextTutorial.
		if(TutorialManager.m_iTutorialStep >= 1 && itemIndex == 1)
		{
			_nextTutorial._invenBTN_Weapon = (weaponItem.GetComponent("InvenBTN_Weapon")as InvenBTN_Weapon) ;
		}

	}
}
