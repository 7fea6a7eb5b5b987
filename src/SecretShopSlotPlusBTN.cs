/*
 * Confirms a slot unlock at 20, 30 or 40 crystals for 2, 3 or 4 open slots, the same costs
 * SecretShopSlotBTN displays.
 */
using UnityEngine;

public class SecretShopSlotPlusBTN : MonoBehaviour
{
	public GameObject g_Window;
	public CommonInfo _commonInfo;
	public SecretShopManager _secretShopManager;

	void OnClick()
	{
		SetClick();
	}

	void SetClick()
	{
		int slotCount = SecretShopManager.SECRET_SHOP_SLOT;

		if (slotCount == 2)
		{
			if (Global.MY_JEWEL >= 20)
			{
				// The balance is checked before anything changes, so a failed purchase leaves
				// slots and crystals as they were.
				_commonInfo.SetJewel(-20);
				g_Window.SetActive(false);
				// The count is raised before ReMakeSecretShopItem so the new roll fills the added
				// slot. At 5 slots or any other count no branch runs and the window stays open.
				SecretShopManager.SECRET_SHOP_SLOT ++;
				_secretShopManager.ReMakeSecretShopItem();
				Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("jewel");
			}
			else
			{
				GlobalToast.Instance.ShowGlobalToast(121, "수정이 부족합니다", "red");
				return;
			}
		}
		else if (slotCount == 3)
		{
			if (Global.MY_JEWEL >= 30)
			{
				_commonInfo.SetJewel(-30);
				g_Window.SetActive(false);
				SecretShopManager.SECRET_SHOP_SLOT ++;
				_secretShopManager.ReMakeSecretShopItem();
				Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("jewel");
			}
			else
			{
				GlobalToast.Instance.ShowGlobalToast(121, "수정이 부족합니다", "red");
				return;
			}
		}
		else if (slotCount == 4)
		{
			if (Global.MY_JEWEL >= 40)
			{
				_commonInfo.SetJewel(-40);
				g_Window.SetActive(false);
				SecretShopManager.SECRET_SHOP_SLOT ++;
				_secretShopManager.ReMakeSecretShopItem();
				Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("jewel");
			}
			else
			{
				GlobalToast.Instance.ShowGlobalToast(121, "수정이 부족합니다", "red");
				return;
			}
		}
	}
}
