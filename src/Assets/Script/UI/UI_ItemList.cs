/*
 * Builds a grid of owned-item buttons each time the panel is enabled. SetList destroys the
 * previous copies, then instantiates one copy for each index that has a prefab and a positive
 * count. SetMake places each copy and records its selection image for ButtonSelect.
 */
using UnityEngine;
using System.Collections.Generic;

// 인벤토리의 기타 / 채집 / 물고기 목록 패널 : 보유한 아이템마다 버튼 하나 (보유 개수)
public class UI_ItemList : MonoBehaviour {
	public UI_Inventory _inventory;
	public Transform t_Parent;

	private GameObject lstItem;

	public GameObject[] g_ItemList = new GameObject[200];
	public GameObject[] g_ItemSelect = new GameObject[200];

	// 목록마다 따로 (물고기 목록은 채집 목록 안에 있음)
	List<GameObject> lst_Item = new List<GameObject>();

	public void ButtonSelect(int _index) {
		for(int i = 0; i < g_ItemSelect.Length; i++) {
			if(g_ItemSelect[i] != null) g_ItemSelect[i].SetActive(i == _index);
		}
	}

	void OnEnable() {
		SetList();
	}

	public void SetList() {
		for(int ii = 0; ii < lst_Item.Count; ii++) {
			Destroy(lst_Item[ii]);
		}
		lst_Item.Clear();

		// Index 0 is never listed.
		for(int i = 1; i < g_ItemList.Length; i++) {
			if(g_ItemList[i] != null) {
				int ItemCnt = GetHaveCount(i);
				if(ItemCnt > 0) {
					lstItem = Instantiate(g_ItemList[i]) as GameObject;
					SetMake(i, ItemCnt);
				}
			}
		}
	}

	// 기타 아이템, 물고기, 채집물 (1~50 광물, 51~ 나무)
	int GetHaveCount(int _index) {
		// The prefab's component picks the count source: Etc, then Fish, otherwise a collectable,
		// where above 50 is a tree (52 gives tree 2).
		if(g_ItemList[_index].GetComponent<InvenBTN_Etc>() != null) return PlayerEtcItemManager.GetEtcItemIndex(_index);
		if(g_ItemList[_index].GetComponent<InvenBTN_Fish>() != null) return FishManager.GetFishCount(_index);
		return _index > 50 ? TreeManager.GetTreeCount(_index - 50) : RockManager.GetRockCount(_index);
	}

	void SetMake(int itemIndex, int haveCnt) {
		lstItem.transform.parent = t_Parent;
		lstItem.transform.localScale = Vector3.one;
		// Uses the count before Add, in four columns of 74 units, so the fifth button (count 4)
		// lands at (0, -74).
		lstItem.transform.localPosition = new Vector3(74*(lst_Item.Count % 4),-74*(lst_Item.Count/4),0);
		InvenBTN_Etc etc = lstItem.GetComponent<InvenBTN_Etc>();
		InvenBTN_Collect collect = lstItem.GetComponent<InvenBTN_Collect>();
		InvenBTN_Fish fish = lstItem.GetComponent<InvenBTN_Fish>();
		if(etc != null) { etc._inventory = _inventory; etc.lbl_HaveCount.text = haveCnt.ToString(); g_ItemSelect[itemIndex] = etc.g_SelectImage; }
		if(collect != null) { collect._inventory = _inventory; collect.lbl_HaveCount.text = haveCnt.ToString(); g_ItemSelect[itemIndex] = collect.g_SelectImage; }
		if(fish != null) { fish._inventory = _inventory; fish.lbl_HaveCount.text = haveCnt.ToString(); g_ItemSelect[itemIndex] = fish.g_SelectImage; }

		lst_Item.Add(lstItem);
	}
}
