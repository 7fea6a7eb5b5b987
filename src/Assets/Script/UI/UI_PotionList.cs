/*
 * Rebuilds the grid of owned use-item buttons each time the object is enabled. It destroys the
 * previous clones, then clones each prefab slot whose PlayerUseItemManager count is above zero.
 * Each clone goes under t_Parent in a four-column layout and is given the inventory reference and
 * its count. Its selection image is stored in g_ItemSelect so that ButtonSelect can hide every
 * highlight and then show one.
 */
using UnityEngine;
using System.Collections.Generic;

public class UI_PotionList : MonoBehaviour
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
	
	private GameObject lstItem;
	private InvenBTN_UseItem _usedItem;
	
	public GameObject[] g_ItemList = new GameObject[60];
	public GameObject[] g_ItemSelect = new GameObject[60];

	/// <summary>
	/// Static, so every instance shares it; SetList destroys and clears it before rebuilding.
	/// </summary>
	public static List<GameObject> lst_Item = new List<GameObject>();

	public void ButtonSelect( int _index)
	{
		for(int i=0; i < g_ItemSelect.Length ; i++){
			if(g_ItemSelect[i] != null){
				g_ItemSelect[i].SetActive(false);
			}
		}
		g_ItemSelect[_index].SetActive(true);
	}

	void OnEnable()
	{
		SetList();
	}

	public void SetList()
	{
		for( int ii = 0 ; ii < lst_Item.Count ; ii++ ) {
			Destroy( lst_Item[ii] );
		}
		lst_Item.Clear();
		
		// Slot 0 is never cloned.
		for( int i = 1 ; i < 60; i++ ){
			if(g_ItemList[i] != null){
				int ItemCnt = PlayerUseItemManager.GetUseItemIndex(i);
				if(ItemCnt > 0)
				{
					lstItem = Instantiate(g_ItemList[i]) as GameObject;
					SetMake(i, ItemCnt);
				}
			}
		}
	}
	
	void SetMake(int itemIndex, int haveCnt)
	{
		lstItem.transform.parent = t_Parent;
		lstItem.transform.localScale = Vector3.one;
		// Four columns with a 74-unit step, using the count before this clone is added: the sixth
		// clone (Count 5) sits at (74, -74).
		lstItem.transform.localPosition = new Vector3(74*(lst_Item.Count % 4),-74*(lst_Item.Count/4),0);
		_usedItem = lstItem.GetComponent<InvenBTN_UseItem>();
		_usedItem._inventory = _inventory;
		_usedItem.lbl_HaveCount.text = haveCnt.ToString();
		
		g_ItemSelect[itemIndex] = (_usedItem.GetComponent("InvenBTN_UseItem")as InvenBTN_UseItem).g_SelectImage;
		
		lst_Item.Add( lstItem );
	}
}
