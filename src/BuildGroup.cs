/*
 * Shows, for each of the 13 houses, only the model that matches the level BuildManager reports. It
 * runs for all houses on Awake, or for one house through UpgradeHouse.
 */
using UnityEngine;

public class BuildGroup : MonoBehaviour {

	public VillageManager01 _villiageManager01;

	// 집마다 레벨별 모델 (레벨1 = [0])
	public GameObject[] House_01;
	public GameObject[] House_02;
	public GameObject[] House_03;
	public GameObject[] House_04;
	public GameObject[] House_05;
	public GameObject[] House_06;
	public GameObject[] House_07;
	public GameObject[] House_08;
	public GameObject[] House_09;
	public GameObject[] House_10;
	public GameObject[] House_11;
	public GameObject[] House_12;
	public GameObject[] House_13;

	void Awake() {
		SetFloor();
	}

	// 모든 집을 저장된 레벨로
	public void SetFloor() {
		for(int i = 1; i <= 13; i++) {
			UpgradeHouse(i);
		}
	}

	public void UpgradeHouse(int _houseIndex) {
		// _houseIndex is 1-based, so 1 picks House_01 and 13 picks House_13.
		GameObject[] g_House = new GameObject[][] { House_01, House_02, House_03, House_04, House_05, House_06, House_07, House_08, House_09, House_10, House_11, House_12, House_13 }[_houseIndex - 1];
		int iLevel = BuildManager.GetHouseLevel(_houseIndex);

		for(int i = 0; i < g_House.Length; i++) {
			// Level 2 shows [1] and hides the rest; level 0 hides every model.
			g_House[i].SetActive(i == iLevel - 1);
		}
	}
}
