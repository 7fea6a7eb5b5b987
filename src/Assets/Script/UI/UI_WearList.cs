/*
 * Builds the grid of owned wear items and drives two highlight sets over it: one selection
 * highlight, and equipped markers grouped by index range. OnEnable rebuilds the list first, then
 * marks the equipped index returned by each PlayerWearManager getter. In the 260-slot arrays, each
 * Equip method clears only its own range: 0–100, 101–140, 141–170, 171–200, 201–220, 221–240 or
 * 241–250. Because of that, one marker per range can stay lit at once. SetMake fills the select
 * and equip slots from each clone's InvenBTN_Wear images, which the toggling methods then act on.
 */
using UnityEngine;
using System.Collections.Generic;

public class UI_WearList : MonoBehaviour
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
	
	public GameObject[] g_WearList = new GameObject[260];
	public GameObject[] g_WearSelect = new GameObject[260];
	public GameObject[] g_WearEquip = new GameObject[260];
	/// <summary>
	/// Static, so every instance shares it; SetList destroys and clears it before each rebuild.
	/// </summary>
	public static List<GameObject> lst_WearItem = new List<GameObject>();
	
	GameObject lstItem;
	public  static string[] WeaponName = {"기본검1","일반검1","일반검2","고급검1","고급검2","고급검3","고급검4","희귀검1","희귀검2","희귀검3","영웅검1","영웅검2"};

public void ButtonSelect( int _index)
	{
		for(int i=0; i < g_WearSelect.Length ; i++){
			if(g_WearSelect[i] != null){
				g_WearSelect[i].SetActive(false);
			}
		}
		g_WearSelect[_index].SetActive(true);
	}

	public void EquipWearSelect( int _index)
	{
		// Only this range is cleared, so markers set by the sibling methods stay on. The given
		// index is lit only if a clone filled its slot.
		for(int i=0; i <= 100 ; i++){
			if(g_WearEquip[i] != null){
				g_WearEquip[i].SetActive(false);
			}
		}
		if(g_WearEquip[_index] != null){
			g_WearEquip[_index].SetActive(true);
		}
	}

	public void EquipCostumeSelect( int _index)
	{
		for(int i=101; i <= 140 ; i++){
			if(g_WearEquip[i] != null){
				g_WearEquip[i].SetActive(false);
			}
		}
		if(g_WearEquip[_index] != null){
				g_WearEquip[_index].SetActive(true);
		}
	}

	public void EquipHeadSelect( int _index)
	{
		for(int i=141; i <= 170 ; i++){
			if(g_WearEquip[i] != null){
				g_WearEquip[i].SetActive(false);
			}
		}
		if(g_WearEquip[_index] != null){
			g_WearEquip[_index].SetActive(true);
		}
	}
	
	public void EquipDecoSelect( int _index)
	{
		for(int i=171; i <= 200 ; i++){
			if(g_WearEquip[i] != null){
				g_WearEquip[i].SetActive(false);
			}
		}
		if(g_WearEquip[_index] != null){
			g_WearEquip[_index].SetActive(true);
		}
	}

	public void EquipWingSelect( int _index)
	{
		for(int i=201; i <= 220 ; i++){
			if(g_WearEquip[i] != null){
				g_WearEquip[i].SetActive(false);
			}
		}
		if(g_WearEquip[_index] != null){
			g_WearEquip[_index].SetActive(true);
		}
	}
	
	public void EquipNeckSelect( int _index)
	{
		for(int i=221; i <= 240 ; i++){
			if(g_WearEquip[i] != null){
				g_WearEquip[i].SetActive(false);
			}
		}
		if(g_WearEquip[_index] != null){
			g_WearEquip[_index].SetActive(true);
		}
	}
	
	public void EquipRingSelect( int _index)
	{
		for(int i=241; i <= 250 ; i++){
			if(g_WearEquip[i] != null){
				g_WearEquip[i].SetActive(false);
			}
		}
		if(g_WearEquip[_index] != null){
			g_WearEquip[_index].SetActive(true);
		}
	}
	void OnEnable()
	{
		// Must run before the Equip calls, which toggle the g_WearEquip images that SetList's
		// clones have just placed.
		SetList();
		// 각종 액션들 초기화 해줌.!!!
		EquipWearSelect(PlayerWearManager.GetWearEquipIndex());
		EquipCostumeSelect(PlayerWearManager.GetCostumeEquipIndex());
		EquipHeadSelect(PlayerWearManager.GetHeadEquipIndex());
		EquipDecoSelect(PlayerWearManager.GetDecoEquipIndex());
		EquipWingSelect(PlayerWearManager.GetWingEquipIndex());
		EquipNeckSelect(PlayerWearManager.GetNeckEquipIndex());
		EquipRingSelect(PlayerWearManager.GetRingEquipIndex());	
	}
	
	public void SetList()
	{
		for( int ii = 0 ; ii < lst_WearItem.Count ; ii++ ) {
			Destroy( lst_WearItem[ii] );
		}
		lst_WearItem.Clear();
		
		// Slot 0 is never cloned, and an item appears only when its owned value is above zero.
		for( int i = 1 ; i < 260; i++ ){
			if(g_WearList[i] != null){
				int WearCnt = PlayerWearManager.GetWearIndex(i);
				if(WearCnt > 0)
				{
					lstItem = Instantiate(g_WearList[i]) as GameObject;
					SetMake(i);
				}
			}
		}
	}
	
	void SetMake(int itemIndex)
	{
		lstItem.transform.parent = t_Parent;
		lstItem.transform.localScale = Vector3.one;
		// Same four-column, 74-unit grid as the count before adding: the fifth clone (Count 4)
		// starts row two at (0, -74).
		lstItem.transform.localPosition = new Vector3(74*(lst_WearItem.Count % 4),-74*(lst_WearItem.Count/4),0);
		(lstItem.GetComponent("InvenBTN_Wear")as InvenBTN_Wear)._inventory = _inventory;
		
		// Overwriting these slots points ButtonSelect and the Equip methods at this clone's
		// images.
		g_WearSelect[itemIndex] = (lstItem.GetComponent("InvenBTN_Wear")as InvenBTN_Wear).g_SelectImage;
		g_WearEquip[itemIndex] = (lstItem.GetComponent("InvenBTN_Wear")as InvenBTN_Wear).g_EquipImage;

		lst_WearItem.Add( lstItem );
	}
}
