/*
 * Opens the upgrade window for etc item 145. It fills the labels with the current level, the
 * recovery interval now and after the next level, and the jewel cost of the next level.
 */
using UnityEngine;

public class EtcUpgradeUpupBTN : MonoBehaviour {

	public GameObject g_Window;

	public UILabel lbl_ItemName;
	public UILabel lbl_ItemBeforeValue01;
	public UILabel lbl_ItemAfterValue01;
	public UILabel lbl_JewelCnt;

	/// <summary>
	/// Jewel cost per upgrade, indexed by the current level from 0 to 9; level 10 is the cap.
	/// </summary>
	public static int[] m_iGetJewelPrice = 
		{20, 25, 30, 35, 40, 45, 50, 55, 60, 65 };

	void OnClick()
	{
		SetClick();
	}

	public void SetClick()
	{
		g_Window.SetActive(true);

		int _etcindex = PlayerEtcItemManager.GetEtcItemIndex(145)-1;
		
		lbl_ItemName.text = "피로회복룬 +" + _etcindex; 

		if(_etcindex >= 10)
		{
			// Values in m_fGetFatigueRuneTime are divided by 60 so they display in minutes.
			lbl_ItemBeforeValue01.text = "보유시 " + Global.m_fGetFatigueRuneTime[_etcindex]/60f +"분 마다 피로도가 1씩 회복";
			lbl_ItemAfterValue01.text = "MAX";
			lbl_JewelCnt.text = "수정 x " + 0;
		}
		else
		{
			lbl_ItemBeforeValue01.text = "보유시 " + Global.m_fGetFatigueRuneTime[_etcindex]/60f + "분 마다 피로도가 1씩 회복";
			lbl_ItemAfterValue01.text = "보유시 " + Global.m_fGetFatigueRuneTime[_etcindex+1]/60f + "분 마다 피로도가 1씩 회복";
			lbl_JewelCnt.text = "수정 x " + m_iGetJewelPrice[_etcindex];
		}

	}

}
