/*
 * Spends 30 crystals to reroll the secret shop when the balance allows; otherwise it shows a toast
 * and changes nothing.
 */
using UnityEngine;

public class SecretShopResetBTN : MonoBehaviour
{
	public SecretShopManager _secretShopManager;
	public CommonInfo _commonInfo;

	void OnClick()
	{
		if (Global.MY_JEWEL >= 30)
		{
			_commonInfo.SetJewel(-30);
			_secretShopManager.ReMakeSecretShopItem();
			Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("jewel");
		}
		else
		{
			GlobalToast.Instance.ShowGlobalToast(121, "수정이 부족합니다", "red");
		}

	}
}
