/*
 * Buys the item currently selected in the weapon shop with gold. OnClick rejects a missing
 * selection, then SetClick maps the shop index to a purchase. Indexes 1, 2, 11, 21 and 31 grant
 * weapon codes 2, 3, 102, 152 and 202 once each. Indexes 61 and 62 add one unit of etc items 135
 * and 132 and can be bought repeatedly. Each price is read from WeaponShopManager.GetItemPrice at
 * the same shop index.
 */
using UnityEngine;

public class WeaponShopBuyBTN : MonoBehaviour
{
	public CommonInfo _commonInfo;
	public WeaponShopManager _weaponShopManager;
	public GameObject g_InvenNewImage;

	void OnClick()
	{
		// A value of 0 or less means nothing is selected; a positive value that the switch does
		// not handle does nothing.
		if (WeaponShopManager.m_iWeaponShopSelectIndex <= 0)
		{
			GlobalToast.Instance.ShowGlobalToast(121, "아이템을 선택해주세요", "red");
			return;	
		}

		SetClick( WeaponShopManager.m_iWeaponShopSelectIndex );
	}

	void SetClick(int _index)
	{
		switch (_index)
		{
		case 1:
			// Ownership is checked before gold, so an owned weapon gives the one-purchase toast
			// even when gold is short.
			if (PlayerWeaponManager.GetWeaponIndex(2) >= 1)
			{
				GlobalToast.Instance.ShowGlobalToast(121, "무기 아이템은 한번만 구입가능합니다", "red");
				return;
			}

			// Gold is compared, then deducted through CommonInfo.SetGold with the negated price,
			// and the weapon is marked owned with the value 1.
			if (Global.MY_GOLD >= WeaponShopManager.GetItemPrice[_index])
			{
				_commonInfo.SetGold(-WeaponShopManager.GetItemPrice[_index]);
				g_InvenNewImage.SetActive(true);
				PlayerWeaponManager.SetWeaponIndex(2, 1);
				GlobalToast.Instance.ShowGlobalToast(121, "구매가 완료되었습니다", "green");
				Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("deduct_mileage");
				
				// g_BuyComplete uses the same shop index as the price, so shop index 11 uses entry
				// 11.
				_weaponShopManager.g_BuyComplete[1].SetActive(true);
			}
			else
			{
				GlobalToast.Instance.ShowGlobalToast(121, "골드가 부족합니다", "red");
			}
			break;
		case 2:
			if (PlayerWeaponManager.GetWeaponIndex(3) >= 1)
			{
				GlobalToast.Instance.ShowGlobalToast(121, "무기 아이템은 한번만 구입가능합니다", "red");
				return;
			}

			if (Global.MY_GOLD >= WeaponShopManager.GetItemPrice[_index])
			{
				_commonInfo.SetGold(-WeaponShopManager.GetItemPrice[_index]);
				g_InvenNewImage.SetActive(true);
				PlayerWeaponManager.SetWeaponIndex(3, 1);
				GlobalToast.Instance.ShowGlobalToast(121, "구매가 완료되었습니다", "green");
				Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("deduct_mileage");

				_weaponShopManager.g_BuyComplete[2].SetActive(true);
			}
			else
			{
				GlobalToast.Instance.ShowGlobalToast(121, "골드가 부족합니다", "red");
			}
			break;
		// Codes 102, 152 and 202 fall in the axe and hammer ranges used by SecretShopItemBTN,
		// while 2 and 3 are in the sword range.
		case 11:
			if (PlayerWeaponManager.GetWeaponIndex(102) >= 1)
			{
				GlobalToast.Instance.ShowGlobalToast(121, "무기 아이템은 한번만 구입가능합니다", "red");
				return;
			}

			if (Global.MY_GOLD >= WeaponShopManager.GetItemPrice[_index])
			{
				_commonInfo.SetGold(-WeaponShopManager.GetItemPrice[_index]);
				PlayerWeaponManager.SetWeaponIndex(102, 1);
				g_InvenNewImage.SetActive(true);
				GlobalToast.Instance.ShowGlobalToast(121, "구매가 완료되었습니다", "green");
				Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("deduct_mileage");
				
				_weaponShopManager.g_BuyComplete[11].SetActive(true);
			}
			else
			{
				GlobalToast.Instance.ShowGlobalToast(121, "골드가 부족합니다", "red");
			}
			break;
		case 21:
			if (PlayerWeaponManager.GetWeaponIndex(152) >= 1)
			{
				GlobalToast.Instance.ShowGlobalToast(121, "무기 아이템은 한번만 구입가능합니다", "red");
				return;
			}

			if (Global.MY_GOLD >= WeaponShopManager.GetItemPrice[_index])
			{
				_commonInfo.SetGold(-WeaponShopManager.GetItemPrice[_index]);
				g_InvenNewImage.SetActive(true);
				PlayerWeaponManager.SetWeaponIndex(152, 1);
				GlobalToast.Instance.ShowGlobalToast(121, "구매가 완료되었습니다", "green");
				Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("deduct_mileage");
				
				_weaponShopManager.g_BuyComplete[21].SetActive(true);
			}
			else
			{
				GlobalToast.Instance.ShowGlobalToast(121, "골드가 부족합니다", "red");
			}
			break;
		case 31:
			if (PlayerWeaponManager.GetWeaponIndex(202) >= 1)
			{
				GlobalToast.Instance.ShowGlobalToast(121, "무기 아이템은 한번만 구입가능합니다", "red");
				return;
			}

			if (Global.MY_GOLD >= WeaponShopManager.GetItemPrice[_index])
			{
				_commonInfo.SetGold(-WeaponShopManager.GetItemPrice[_index]);
				g_InvenNewImage.SetActive(true);
				PlayerWeaponManager.SetWeaponIndex(202, 1);
				GlobalToast.Instance.ShowGlobalToast(121, "구매가 완료되었습니다", "green");
				Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("deduct_mileage");
				
				_weaponShopManager.g_BuyComplete[31].SetActive(true);
			}
			else
			{
				GlobalToast.Instance.ShowGlobalToast(121, "골드가 부족합니다", "red");
			}
			break;
		case 61:
			// No ownership check here: each purchase adds one to the stored count of etc item 135
			// and leaves the inventory new-item marker untouched.
			if (Global.MY_GOLD >= WeaponShopManager.GetItemPrice[_index])
			{
				_commonInfo.SetGold(-WeaponShopManager.GetItemPrice[_index]);
				PlayerEtcItemManager.SetEtcItemIndex(135, PlayerEtcItemManager.GetEtcItemIndex(135)+1);
				GlobalToast.Instance.ShowGlobalToast(121, "구매가 완료되었습니다", "green");
				Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("deduct_mileage");
			}
			else
			{
				GlobalToast.Instance.ShowGlobalToast(121, "골드가 부족합니다", "red");
			}
			break;
		case 62:
			// Same flow as case 61, for etc item 132.
			if (Global.MY_GOLD >= WeaponShopManager.GetItemPrice[_index])
			{
				_commonInfo.SetGold(-WeaponShopManager.GetItemPrice[_index]);
				PlayerEtcItemManager.SetEtcItemIndex(132, PlayerEtcItemManager.GetEtcItemIndex(132)+1);
				GlobalToast.Instance.ShowGlobalToast(121, "구매가 완료되었습니다", "green");
				Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("deduct_mileage");
			}
			else
			{
				GlobalToast.Instance.ShowGlobalToast(121, "골드가 부족합니다", "red");
			}
			break;
		}
	}
}
