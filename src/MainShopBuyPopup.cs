/*
 * Shop list entry that prepares the purchase confirmation. Each entry carries its own shop Index.
 * Clicking it writes a colored prompt into lbl_Text, plays a select sound, stores Index in the
 * static m_iCurrentIndex and opens g_Popup. The buy button in that popup (MainShopBuyBTN) then
 * reads the static to decide what to buy.
 */
using UnityEngine;

public class MainShopBuyPopup : MonoBehaviour {

    /// <summary>
    /// Shop index of this entry, set per object. It must match a case in MainShopBuyBTN.SetClick
    /// for the buy button to do anything.
    /// </summary>
    public int Index;
    /// <summary>
    /// Shared by every entry, so the last entry clicked wins and only one selection is pending at a
    /// time.
    /// </summary>
    public static int m_iCurrentIndex; // 구입 리스트값
    public GameObject g_Popup;
    public UILabel lbl_Text;

    void OnClick()
    {
        SetClick();
    }

    void SetClick()
    {

        switch (Index)
        {
            case 1:
                // Jewel entries 1 to 6 use Index - 1 to pick slots 0 to 5 of m_iJewelBuyValue; for
                // example, Index 4 shows 1430. The bracketed hex codes are label color tags, and
                // [ffffff] switches the rest of the text to white.
                lbl_Text.text = "[86F1F3]수정 " + Utility.SetComma(MainShopManager.m_iJewelBuyValue[Index - 1]) + "[ffffff]개를\n구매하시겠습니까?";
                break;
            case 2:
                lbl_Text.text = "[86F1F3]수정 " + Utility.SetComma(MainShopManager.m_iJewelBuyValue[Index - 1]) + "[ffffff]개를\n구매하시겠습니까?";
                break;
            case 3:
                lbl_Text.text = "[86F1F3]수정 " + Utility.SetComma(MainShopManager.m_iJewelBuyValue[Index - 1]) + "[ffffff]개를\n구매하시겠습니까?";
                break;
            case 4:
                lbl_Text.text = "[86F1F3]수정 " + Utility.SetComma(MainShopManager.m_iJewelBuyValue[Index - 1]) + "[ffffff]개를\n구매하시겠습니까?";
                break;
            case 5:
                lbl_Text.text = "[86F1F3]수정 " + Utility.SetComma(MainShopManager.m_iJewelBuyValue[Index - 1]) + "[ffffff]개를\n구매하시겠습니까?";
                break;
            case 6:
                lbl_Text.text = "[86F1F3]수정 " + Utility.SetComma(MainShopManager.m_iJewelBuyValue[Index - 1]) + "[ffffff]개를\n구매하시겠습니까?";
                break;
            case 11:
                // Gold entries 11 to 16 show the amount from m_iGoldBuyValue[Index - 11]. The
                // jewel price charged later comes from m_iGoldBuyPrice and is not shown in this
                // prompt.
                lbl_Text.text = "[FBC400FF]" + Utility.SetComma(MainShopManager.m_iGoldBuyValue[Index - 11]) + "골드[ffffff]를\n구매하시겠습니까?";
                break;
            case 12:
                lbl_Text.text = "[FBC400FF]" + Utility.SetComma(MainShopManager.m_iGoldBuyValue[Index - 11]) + "골드[ffffff]를\n구매하시겠습니까?";
                break;
            case 13:
                lbl_Text.text = "[FBC400FF]" + Utility.SetComma(MainShopManager.m_iGoldBuyValue[Index - 11]) + "골드[ffffff]를\n구매하시겠습니까?";
                break;
            case 14:
                lbl_Text.text = "[FBC400FF]" + Utility.SetComma(MainShopManager.m_iGoldBuyValue[Index - 11]) + "골드[ffffff]를\n구매하시겠습니까?";
                break;
            case 15:
                lbl_Text.text = "[FBC400FF]" + Utility.SetComma(MainShopManager.m_iGoldBuyValue[Index - 11]) + "골드[ffffff]를\n구매하시겠습니까?";
                break;
            case 16:
                lbl_Text.text = "[FBC400FF]" + Utility.SetComma(MainShopManager.m_iGoldBuyValue[Index - 11]) + "골드[ffffff]를\n구매하시겠습니까?";
                break;
            case 40:
                // If etc item 145 is already 1 or more, the method returns before the sound, the
                // index store and the popup, so m_iCurrentIndex keeps its earlier value.
                if (PlayerEtcItemManager.GetEtcItemIndex(145) >= 1)
                {
                    GlobalToast.Instance.ShowGlobalToast(121, "현재 상품은 중복구매가\n불가능합니다", "red");
                    return;
                }
                lbl_Text.text = "[FFC818]" + "피로회복룬[ffffff]을\n구매하시겠습니까?";
                break;
            case 36:
                lbl_Text.text = "[31DF48]" + "피로회복바[ffffff]를\n구매하시겠습니까?";
                break;
            case 21:
                lbl_Text.text = "[31DF48]" + "피로회복제(중)[ffffff]을\n구매하시겠습니까?";
                break;
            case 22:
                lbl_Text.text = "[31DF48]" + "피로회복제(대)[ffffff]을\n구매하시겠습니까?";
                break;
            case 23:
                lbl_Text.text = "[31DF48]" + "강화연마제(중)[ffffff]을\n구매하시겠습니까?";
                break;
            case 24:
                lbl_Text.text = "[31DF48]" + "강화연마제(대)[ffffff]을\n구매하시겠습니까?";
                break;
            case 101:
                lbl_Text.text = "[B845FF]" + "하트엔젤세트[ffffff]를\n구매하시겠습니까?";
                break;
            case 102:
                lbl_Text.text = "[B845FF]" + "마피아 코스튬세트[ffffff]를\n구매하시겠습니까?";
                break;
            case 301:
                lbl_Text.text = "[B845FF]" + "초급자패키지[ffffff]를\n구매하시겠습니까?";
                break;
            case 302:
                lbl_Text.text = "[B845FF]" + "중급자패키지[ffffff]를\n구매하시겠습니까?";
                break;
            case 303:
                lbl_Text.text = "[B845FF]" + "고급자패키지[ffffff]를\n구매하시겠습니까?";
                break;
        }

        // These three steps run for every Index, including one with no case, which leaves lbl_Text
        // showing its previous text.
        Sound_Effect_Five.Instance.SOUNDPLAY_EFFECT("itemSelect");
        m_iCurrentIndex = Index;
        g_Popup.SetActive(true);
    }
}
