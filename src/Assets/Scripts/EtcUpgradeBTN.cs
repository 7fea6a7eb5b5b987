/*
 * Buys one upgrade level of etc item 145 with jewels, up to a cap of level 10. It then refreshes
 * the upgrade popup and replays the success image.
 */
using UnityEngine;

public class EtcUpgradeBTN : MonoBehaviour {

	public CommonInfo _commonInfo;
	public EtcUpgradeUpupBTN _etcUpgradePopupBTN;

	public GameObject g_WeaponSuccessImage;

	void OnClick()
	{
		// The stored count minus one is the current level. A stored value of 1 gives level 0,
		// which costs 20 jewels from the price table.
		int _upgradeindex = PlayerEtcItemManager.GetEtcItemIndex(145)-1;
		if(_upgradeindex >= 10) 
		{
			GlobalToast.Instance.ShowGlobalToast(121,"강화 최대 레벨입니다" ,"red");
			return;
		}

		int iPrice = EtcUpgradeUpupBTN.m_iGetJewelPrice[_upgradeindex];

		if(Global.MY_JEWEL >= iPrice)
		{
			Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("upgrade_success");
			GlobalToast.Instance.ShowGlobalToast(121,"강화에 성공했습니다!!" ,"blue");
			_commonInfo.SetJewel(-iPrice);
			
			// The stored count rises by one, and the new value is copied into
			// Global.m_iTempFatigueRuneState.
			PlayerEtcItemManager.SetEtcItemIndex(145,PlayerEtcItemManager.GetEtcItemIndex(145) + 1);


			Global.m_iTempFatigueRuneState = PlayerEtcItemManager.GetEtcItemIndex(145);
			
			
			_etcUpgradePopupBTN.SetClick();
			
			// Turning the image off before turning it on makes its OnEnable logic run again on
			// every success.
			g_WeaponSuccessImage.SetActive(false);
			g_WeaponSuccessImage.SetActive(true);
		}
		else
		{
			GlobalToast.Instance.ShowGlobalToast(121,"수정이 부족합니다" ,"red");
		}

	}

}
