using UnityEngine;

// 강화 창 열기 : 인벤토리에서 고른 무기(탭 1) / 옷(탭 2)의 강화 재료, 골드, 확률
public class UpgradePopupBTN : MonoBehaviour {
	public static int m_iCurrentUpgradeProb;

	// [등급, 강화레벨] 강화석 / 골드 : UI_WeaponList 의 강화 표 x 등급 (10 은 최대 레벨)
	public static int[,] m_iUpgradeWeaponMat01 = BuildUpgradeMat(UI_WeaponList.UpgradePrice_Mat01, 10);
	public static int[,] m_iUpgradeWeaponMat02 = BuildUpgradeMat(UI_WeaponList.UpgradePrice_Gold, 1);

	public GameObject g_Window;
	public UILabel lbl_ItemName;
	public UILabel lbl_NeedMat;
	public UILabel lbl_NeedGold;
	public UILabel lbl_UpgradeProb;
	public UpgradeStoneBTN _upgradeStoneBTN;

	static int[,] BuildUpgradeMat(int[] _value, int _div) {
		int[,] table = new int[5, 11];
		for(int g = 1; g < 5; g++) {
			for(int l = 0; l < 10; l++) table[g, l] = _value[l] / _div * g;
		}
		return table;
	}

	// 1~20 : 1등급, 21~40 : 2등급, 41~60 : 3등급, 61~ : 4등급
	public static int GetWeaponGrade(int _index) {
		return Mathf.Clamp((_index - 1) / 20 + 1, 1, 4);
	}

	void OnClick() {
		SetClick();
	}

	public void SetClick() {
		bool weapon = Inventory_Tap.m_iSelectTapIndex == 1;
		int index = weapon ? InvenBTN_Weapon.m_iInvenItemSelectIndex : InvenBTN_Wear.m_iSelectIndex;
		int level = (weapon ? PlayerWeaponManager.GetWeaponIndex(index) : PlayerWearManager.GetWearIndex(index)) - 1;
		int grade = GetWeaponGrade(index);

		g_Window.SetActive(true);
		// 고른 강화연마제는 강화 한 번에 쓰임 : 창을 열 때와 강화 뒤 (UpgradeBTN 이 다시 부름) 선택 해제
		UpgradeStoneBTN.m_iSelectIndex = 0;
		UpgradeStoneBTN.m_iUpstoneValue = 0;
		for(int i = 0; i < _upgradeStoneBTN.g_CheckEnable.Length; i++) _upgradeStoneBTN.g_CheckEnable[i].SetActive(false);
		m_iCurrentUpgradeProb = level < 10 ? UI_WeaponList.UpgradeProbs[level] : 0;
		lbl_ItemName.text = (weapon ? UI_Inventory.GetInvenWeaponName[index] : UI_Inventory.GetInvenWearName[index]) + " +" + level;
		lbl_NeedMat.text = PlayerEtcItemManager.GetEtcItemIndex(140) + " / " + m_iUpgradeWeaponMat01[grade, level];
		lbl_NeedGold.text = Utility.SetComma(m_iUpgradeWeaponMat02[grade, level]);
		lbl_UpgradeProb.text = m_iCurrentUpgradeProb + "%";
	}
}
