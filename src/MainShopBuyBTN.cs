/*
 * Carries out the purchase confirmed in the shop popup. The popup's list entries store the chosen
 * shop index in the shared static MainShopBuyPopup.m_iCurrentIndex before opening g_Popup, so this
 * button only acts correctly after one of them has been clicked; SetClick reads that index and
 * picks one path. Real-money items (jewel packs, premium sets, packages) are sent to
 * AndroidManager.RequestCashItem. Gold packs and consumables are paid in jewels: the cost is
 * checked against Global.MY_JEWEL and spent through _commonInfo, which also adds the gold. On
 * success the popup closes; on a shortage a red toast is shown and the popup stays open.
 */
using UnityEngine;

public class MainShopBuyBTN : MonoBehaviour {

    /// <summary>
    /// Confirmation popup. It is closed after a successful jewel purchase or once a store request
    /// is sent, and left open when jewels are short.
    /// </summary>
    public GameObject g_Popup;
    /// <summary>
    /// Applies balance changes: SetJewel receives a negative amount to spend jewels and SetGold a
    /// positive amount to add gold.
    /// </summary>
    public CommonInfo _commonInfo;

    /// <summary>
    /// Marker object switched on after a consumable, the rune, a premium set or a package is
    /// bought, but never after jewel or gold packs.
    /// </summary>
    public GameObject g_InvenNewImage;

    /// <summary>
    /// Click handler that does nothing itself and only forwards to SetClick.
    /// </summary>
    void OnClick()
    {
        SetClick();
    }

    void SetClick()
    {
        // Set by MainShopBuyPopup.SetClick. If no entry has set it yet it holds the int default of
        // 0, which matches no case, so the click does nothing.
        int i = MainShopBuyPopup.m_iCurrentIndex;

        switch (i)
        {
            // Shop indices 1 to 6 are jewel packs bought with real money. Only the store request
            // is made here, so no jewels are granted in this method, and the popup closes without
            // waiting for a result.
            case 1:
                AndroidManager.Instance.RequestCashItem(MainShopManager.SHOP_INAPP_CODE_JEWEL01);
                g_Popup.SetActive(false);
                break;

            case 2:
                AndroidManager.Instance.RequestCashItem(MainShopManager.SHOP_INAPP_CODE_JEWEL02);
                g_Popup.SetActive(false);
                break;

            case 3:
                AndroidManager.Instance.RequestCashItem(MainShopManager.SHOP_INAPP_CODE_JEWEL03);
                g_Popup.SetActive(false);
                break;

            case 4:
                AndroidManager.Instance.RequestCashItem(MainShopManager.SHOP_INAPP_CODE_JEWEL04);
                g_Popup.SetActive(false);
                break;

            case 5:
                AndroidManager.Instance.RequestCashItem(MainShopManager.SHOP_INAPP_CODE_JEWEL05);
                g_Popup.SetActive(false);
                break;

            case 6:
                AndroidManager.Instance.RequestCashItem(MainShopManager.SHOP_INAPP_CODE_JEWEL06);
                g_Popup.SetActive(false);
                break;

            // Shop indices 11 to 16 are gold packs. i - 11 maps them to slots 0 to 5 of the
            // parallel price and value arrays; for example, i = 13 gives slot 2, costing 100
            // jewels and granting 24000 gold. The test uses >=, so a balance exactly equal to the
            // price still buys.
            case 11:
                if (Global.MY_JEWEL >= MainShopManager.m_iGoldBuyPrice[i - 11])
                {
                    GlobalToast.Instance.ShowGlobalToast(121, "구매가 완료되었습니다!", "green");
                    Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("jewel");
                    // Jewels are deducted before gold is added, and both changes go through
                    // _commonInfo.
                    _commonInfo.SetJewel(-MainShopManager.m_iGoldBuyPrice[i - 11]);
                    _commonInfo.SetGold(MainShopManager.m_iGoldBuyValue[i - 11]);
                    g_Popup.SetActive(false);
                }
                else
                {
                    // On a shortage nothing is spent and g_Popup is not closed. The return acts
                    // the same as break here because no code follows the switch.
                    GlobalToast.Instance.ShowGlobalToast(121, "수정이 부족합니다", "red");
                    return;
                }
                break;
            case 12:
                if (Global.MY_JEWEL >= MainShopManager.m_iGoldBuyPrice[i - 11])
                {
                    GlobalToast.Instance.ShowGlobalToast(121, "구매가 완료되었습니다!", "green");
                    Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("jewel");
                    _commonInfo.SetJewel(-MainShopManager.m_iGoldBuyPrice[i - 11]);
                    _commonInfo.SetGold(MainShopManager.m_iGoldBuyValue[i - 11]);
                    g_Popup.SetActive(false);
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(121, "수정이 부족합니다", "red");
                    return;
                }
                break;
            case 13:
                if (Global.MY_JEWEL >= MainShopManager.m_iGoldBuyPrice[i - 11])
                {
                    GlobalToast.Instance.ShowGlobalToast(121, "구매가 완료되었습니다!", "green");
                    Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("jewel");
                    _commonInfo.SetJewel(-MainShopManager.m_iGoldBuyPrice[i - 11]);
                    _commonInfo.SetGold(MainShopManager.m_iGoldBuyValue[i - 11]);
                    g_Popup.SetActive(false);
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(121, "수정이 부족합니다", "red");
                    return;
                }
                break;
            case 14:
                if (Global.MY_JEWEL >= MainShopManager.m_iGoldBuyPrice[i - 11])
                {
                    GlobalToast.Instance.ShowGlobalToast(121, "구매가 완료되었습니다!", "green");
                    Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("jewel");
                    _commonInfo.SetJewel(-MainShopManager.m_iGoldBuyPrice[i - 11]);
                    _commonInfo.SetGold(MainShopManager.m_iGoldBuyValue[i - 11]);
                    g_Popup.SetActive(false);
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(121, "수정이 부족합니다", "red");
                    return;
                }
                break;
            case 15:
                if (Global.MY_JEWEL >= MainShopManager.m_iGoldBuyPrice[i - 11])
                {
                    GlobalToast.Instance.ShowGlobalToast(121, "구매가 완료되었습니다!", "green");
                    Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("jewel");
                    _commonInfo.SetJewel(-MainShopManager.m_iGoldBuyPrice[i - 11]);
                    _commonInfo.SetGold(MainShopManager.m_iGoldBuyValue[i - 11]);
                    g_Popup.SetActive(false);
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(121, "수정이 부족합니다", "red");
                    return;
                }
                break;
            case 16:
                // i = 16 uses slot 5, the last entry of each six-slot array: 1000 jewels for
                // 300000 gold.
                if (Global.MY_JEWEL >= MainShopManager.m_iGoldBuyPrice[i - 11])
                {
                    GlobalToast.Instance.ShowGlobalToast(121, "구매가 완료되었습니다!", "green");
                    Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("jewel");
                    _commonInfo.SetJewel(-MainShopManager.m_iGoldBuyPrice[i - 11]);
                    _commonInfo.SetGold(MainShopManager.m_iGoldBuyValue[i - 11]);
                    g_Popup.SetActive(false);
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(121, "수정이 부족합니다", "red");
                    return;
                }
                break;

            // Index 40 costs a fixed 200 jewels and sets etc item 145 to exactly 1 rather than
            // adding to it. MainShopBuyPopup will not open the popup for index 40 once this count
            // is 1 or more, so the rune can only be bought once.
            case 40:
                if (Global.MY_JEWEL >= 200) //피로회복룬
                {
                    GlobalToast.Instance.ShowGlobalToast(121, "구매가 완료되었습니다!", "green");
                    Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("jewel");
                    _commonInfo.SetJewel(-200);
                    PlayerEtcItemManager.SetEtcItemIndex(145, 1);
                    // Global.m_iTempFatigueRuneState is refreshed from the stored count right
                    // after it is written, so it reads 1 at this point.
                    Global.m_iTempFatigueRuneState = PlayerEtcItemManager.GetEtcItemIndex(145);
                    g_InvenNewImage.SetActive(true);
                    g_Popup.SetActive(false);
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(121, "수정이 부족합니다", "red");
                    return;
                }
                break;

            // Index 36 charges 60 jewels. The count for use item 36 is read and written back plus
            // one, so each purchase raises it by exactly one.
            case 36: //피로회복바
                if (Global.MY_JEWEL >= 60)
                {
                    GlobalToast.Instance.ShowGlobalToast(121, "구매가 완료되었습니다!", "green");
                    Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("jewel");
                    _commonInfo.SetJewel(-60);
                    PlayerUseItemManager.SetUseItemIndex(36, PlayerUseItemManager.GetUseItemIndex(36) + 1);
                    g_InvenNewImage.SetActive(true);
                    g_Popup.SetActive(false);
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(121, "수정이 부족합니다", "red");
                    return;
                }
                break;

            // From here on the shop index and the item id differ: 21 adds to use item 32, 22 to
            // use item 33, 23 to etc item 136 and 24 to etc item 137, at 12, 22, 15 and 25 jewels
            // respectively.
            case 21:
                if (Global.MY_JEWEL >= 12) //피로회복제(중)
                {
                    GlobalToast.Instance.ShowGlobalToast(121, "구매가 완료되었습니다!", "green");
                    Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("jewel");
                    _commonInfo.SetJewel(-12);
                    PlayerUseItemManager.SetUseItemIndex(32, PlayerUseItemManager.GetUseItemIndex(32) + 1);
                    g_InvenNewImage.SetActive(true);
                    g_Popup.SetActive(false);
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(121, "수정이 부족합니다", "red");
                    return;
                }
                break;

            case 22: //피로회복제(대)
                if (Global.MY_JEWEL >= 22)
                {
                    GlobalToast.Instance.ShowGlobalToast(121, "구매가 완료되었습니다!", "green");
                    Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("jewel");
                    _commonInfo.SetJewel(-22);
                    PlayerUseItemManager.SetUseItemIndex(33, PlayerUseItemManager.GetUseItemIndex(33) + 1);
                    g_InvenNewImage.SetActive(true);
                    g_Popup.SetActive(false);
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(121, "수정이 부족합니다", "red");
                    return;
                }
                break;

            // Indices 23 and 24 write to the etc item store through PlayerEtcItemManager rather
            // than the use item store.
            case 23: //강화연마제(중)
                if (Global.MY_JEWEL >= 15)
                {
                    GlobalToast.Instance.ShowGlobalToast(121, "구매가 완료되었습니다!", "green");
                    Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("jewel");
                    _commonInfo.SetJewel(-15);
                    PlayerEtcItemManager.SetEtcItemIndex(136, PlayerEtcItemManager.GetEtcItemIndex(136) + 1);
                    g_InvenNewImage.SetActive(true);
                    g_Popup.SetActive(false);
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(121, "수정이 부족합니다", "red");
                    return;
                }
                break;

            case 24: //강화연마제(대)
                if (Global.MY_JEWEL >= 25)
                {
                    GlobalToast.Instance.ShowGlobalToast(121, "구매가 완료되었습니다!", "green");
                    Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("jewel");
                    _commonInfo.SetJewel(-25);
                    PlayerEtcItemManager.SetEtcItemIndex(137, PlayerEtcItemManager.GetEtcItemIndex(137) + 1);
                    g_InvenNewImage.SetActive(true);
                    g_Popup.SetActive(false);
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(121, "수정이 부족합니다", "red");
                    return;
                }
                break;

            // Indices 101, 102 and 301 to 303 are real-money requests like 1 to 6. The marker is
            // shown as soon as the request is sent, not after a result. The shop list hides an
            // entry only once its BUY_STATE value, read in MainShopManager.Success_BUY_PREMIUM, is
            // 1 or more.
            case 101: //하트엔젤세트
                AndroidManager.Instance.RequestCashItem(MainShopManager.SHOP_INAPP_CODE_PREMIUM01);
                g_Popup.SetActive(false);
                g_InvenNewImage.SetActive(true);
                break;
            case 102: //마피아세트
                AndroidManager.Instance.RequestCashItem(MainShopManager.SHOP_INAPP_CODE_PREMIUM02);
                g_Popup.SetActive(false);
                g_InvenNewImage.SetActive(true);
                break;

            case 301: //초급자패키지
                AndroidManager.Instance.RequestCashItem(MainShopManager.SHOP_INAPP_CODE_PACKAGE01);
                g_Popup.SetActive(false);
                g_InvenNewImage.SetActive(true);
                break;
            case 302: //중급자패키지
                AndroidManager.Instance.RequestCashItem(MainShopManager.SHOP_INAPP_CODE_PACKAGE02);
                g_Popup.SetActive(false);
                g_InvenNewImage.SetActive(true);
                break;
            case 303: //고급자패키지
                AndroidManager.Instance.RequestCashItem(MainShopManager.SHOP_INAPP_CODE_PACKAGE03);
                g_Popup.SetActive(false);
                g_InvenNewImage.SetActive(true);
                break;
        }
    }
}
