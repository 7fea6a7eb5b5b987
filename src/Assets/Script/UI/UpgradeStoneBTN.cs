/*
 * Selects a polishing stone for the upgrade window, storing its index and bonus in statics and
 * ticking its box, but only if one is owned.
 */
using UnityEngine;

// 강화 창의 강화연마제 고르기 : 1 (소) 135, 2 (중) 136, 3 (대) 137
public class UpgradeStoneBTN : MonoBehaviour {
	public static int m_iSelectIndex;
	public static int m_iUpstoneValue;
	static int[] m_iUpstoneProb = { 0, 5, 10, 20 };

	public int Index;
	public GameObject[] g_CheckEnable = new GameObject[3];

	void OnClick() {
		Sound_Effect_Five.Instance.SOUNDPLAY_EFFECT("itemSelect");
		// Index 1–3 maps to items 135–137.
		if(PlayerEtcItemManager.GetEtcItemIndex(134 + Index) < 1) {
			GlobalToast.Instance.ShowGlobalToast(121, "강화연마제가 부족합니다", "red");
			return;
		}
		m_iSelectIndex = Index;
		m_iUpstoneValue = m_iUpstoneProb[Index];
		for(int i = 0; i < g_CheckEnable.Length; i++) {
			// Index is 1-based and the array 0-based, so Index 1 ticks box 0.
			g_CheckEnable[i].SetActive(i + 1 == Index);
		}
	}
}
