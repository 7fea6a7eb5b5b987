using UnityEngine;

// 인벤토리의 기타 / 채집 / 물고기 목록 패널
public class UI_ItemList : MonoBehaviour {
	public GameObject[] g_ItemSelect = new GameObject[200];

	public void ButtonSelect(int _index) {
		for(int i = 0; i < g_ItemSelect.Length; i++) {
			if(g_ItemSelect[i] != null) g_ItemSelect[i].SetActive(i == _index);
		}
	}
}
