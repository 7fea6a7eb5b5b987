/*
 * Runs one purchase from the secret shop when the buy button is pressed. It reads the current
 * selection from static state on SecretShopManager: the selected item index, the selected item
 * button, and the price table indexed by that button's itemArrayIndex. It compares the absolute
 * price with Global.MY_GOLD or Global.MY_JEWEL, depending on the case. It deducts the price
 * through CommonInfo and grants the item, which is either a craft recipe, an extra count of an etc
 * or use item, or bonus jewels, then shows a toast and plays a sound. A successful branch falls
 * through to SuccessItem, which marks the slot as sold and clears the selection. A failed balance
 * check returns early and leaves the selection in place, so the player can try again.
 */
using UnityEngine;

/// <summary>
/// A button component with no Unity lifecycle methods. All of its work happens in the click chain
/// OnClick, then SetClick, then SuccessItem on success.
/// </summary>
public class SecretShopBuyBTN : MonoBehaviour {
    /// <summary>
    /// Instance reference to the shop manager, used only in SuccessItem to reach its g_SellImage
    /// array. Every other piece of shop state is read through SecretShopManager's static members.
    /// </summary>
    public SecretShopManager _secretShopManager;
    /// <summary>
    /// Every balance change goes through this object as a signed delta: a negative value spends and
    /// a positive value grants. The bonus-jewel cases call it twice, once for each direction.
    /// </summary>
    public CommonInfo _commonInfo;
    /// <summary>
    /// Scratch value for the current click. Each case overwrites it before comparing or deducting,
    /// so after a click it holds the price of the last item tried, whether or not the purchase went
    /// through.
    /// </summary>
    private int iPrice;

    /// <summary>
    /// Entry point for the button press. It only forwards to SetClick, which keeps the purchase
    /// logic callable as a separate method.
    /// </summary>
    private void OnClick()
    {
        SetClick();
    }

    /// <summary>
    /// Picks one branch from the selected item index, and each branch follows the same order:
    /// compute the price, check the balance, deduct, grant, give feedback. Precondition: whenever
    /// the index is positive, SecretShopManager._secretShopItemBtn must be set, because every case
    /// reads its itemArrayIndex to look up the price.
    /// </summary>
    private void SetClick()
    {
        // A snapshot of the static selection, taken once. Because it is a local copy, changes
        // SuccessItem makes later do not affect which case this call runs.
        int index = SecretShopManager.m_iSelectItemIndex;
        // A value of 0 means nothing is selected, which is the value SuccessItem writes after a
        // purchase. Pressing buy twice without reselecting therefore lands here with a red toast
        // and costs nothing. Negative indices are rejected the same way.
        if(index <= 0)
        {
            GlobalToast.Instance.ShowGlobalToast(121, "아이템을 선택해 주세요", "red");
            return;
        }
        // The grant target comes from the index by a fixed offset per group. Weapon recipes pass
        // the index unchanged (42, 43). Wear recipes subtract 300 (322 gives 22, 503 gives 203).
        // Etc items subtract 600 (722 gives 122, 783 gives 183). Use items subtract 800 (832 gives
        // 32). Bonus jewels (850 to 852) grant a fixed amount instead of an item.
        switch(index)
        {
            //무기 레시피 42 SetWeaponCraftState, 무기 레시피 43 SetWeaponCraftState
            //방어구 제작서 322, 341, 446, 472, 502, 503 SetWearCraftState
            //HP 포션 - 722,723,726,727 SetEtcItemIndex(122 ~ 127), 찾는 곳 PlayerEtcItemManager
            //강화석 - 742 SetEtcItemIndex(142)
            //무기소환 - 751, 752,753,755,756,757 SetEtcItemIndex(151 ~ 157), 찾는곳 PlayerEtcItemManager
            //방어구 소환  - 761, 762, 763, 765, 766, 767, 771, 772, 773, 775, 776, 777 SetEtcItemIndex(161 ~ 177) 찾는곳 PlayerEtcItemManager
            //포지션 초기화권 781, 782, 783 SetEtcItemIndex(181, 182, 183) 찾는곳 PlayerEtcItemManager
            //전쟁 흙  - 832, 833 SetUseItemIndex(32 ~ 33) 찾는곳 PlayerUseItemManager
            //보너스 수정 850 ~ 852 - 30, 50, 80 수정 추가
            case 42:
                // Mathf.Abs makes the stored price positive whatever its sign in the table, so
                // SetGold(-iPrice) below always subtracts. For example, a table entry of -500 or
                // 500 both give iPrice 500.
                iPrice = Mathf.Abs(SecretShopManager.m_iItemPrice[SecretShopManager._secretShopItemBtn.itemArrayIndex]);
                // The comparison is inclusive, so an exact balance is enough. With 500 gold and a
                // price of 500 the purchase succeeds and leaves 0.
                if(Global.MY_GOLD >= iPrice)
                {
                    // Gold is deducted before the recipe is granted. Both happen in the same
                    // synchronous branch, so the game never sees one step without the other.
                    _commonInfo.SetGold(-iPrice);
                    // The weapon recipe state is set by the raw selection index, not an offset
                    // one. The second argument is 1 for every recipe case in this switch.
                    CraftManager.SetWeaponCraftState(index, 1);
                    GlobalToast.Instance.ShowGlobalToast(121, "제작서를 구매하였습니다\n제작에서 확인하세요!", "green");
                    Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("deduct_mileage");
                    // Turns on the three "new" markers from the outermost level inward: the menu,
                    // the craft screen, and the weapon tab, so the player is led to the new
                    // recipe.
                    MyCharacter.m_myCharacter.g_MenuNewImage.SetActive(true);
                    MyCharacter.m_myCharacter.g_CraftNewImage.SetActive(true);
                    MyCharacter.m_myCharacter.g_CraftWeaponNewImage.SetActive(true);
                }
                else
                {
                    // The red toast reports that gold is short, and nothing has been deducted or
                    // granted at this point.
                    GlobalToast.Instance.ShowGlobalToast(121, "골드가 부족합니다", "red");
                    // Returning here, rather than breaking, skips SuccessItem. The slot stays
                    // purchasable and the selection stays set for another try.
                    return;
                }
                // Breaking out of the switch leads to SuccessItem. Every successful case ends this
                // way, and each failure returns instead.
                break;
            case 43:
                // Same recipe as case 42 in structure, but paid with jewels. The balance check,
                // the deduction, the sound and the shortage message all switch to the jewel
                // variants.
                iPrice = Mathf.Abs(SecretShopManager.m_iItemPrice[SecretShopManager._secretShopItemBtn.itemArrayIndex]);
                // Checks the jewel balance with the same inclusive rule as the gold cases.
                if (Global.MY_JEWEL >= iPrice)
                {
                    _commonInfo.SetJewel(-iPrice);
                    CraftManager.SetWeaponCraftState(index, 1);
                    GlobalToast.Instance.ShowGlobalToast(121, "제작서를 구매하였습니다\n제작에서 확인하세요!", "green");
                    // Jewel purchases play the "jewel" effect, while gold purchases play
                    // "deduct_mileage". The sound therefore tracks the currency, not the item
                    // type.
                    Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("jewel");
                    MyCharacter.m_myCharacter.g_MenuNewImage.SetActive(true);
                    MyCharacter.m_myCharacter.g_CraftNewImage.SetActive(true);
                    MyCharacter.m_myCharacter.g_CraftWeaponNewImage.SetActive(true);
                }
                else
                {
                    // Jewel shortage message, paired with an early return in the same way as the
                    // gold cases.
                    GlobalToast.Instance.ShowGlobalToast(121, "수정이 부족합니다", "red");
                    return;
                }
                break;
            case 322:
                // The first wear recipe case. From here on, recipe cases show the "new" markers
                // before the toast and sound, unlike the weapon cases, but the final state is the
                // same.
                iPrice = Mathf.Abs(SecretShopManager.m_iItemPrice[SecretShopManager._secretShopItemBtn.itemArrayIndex]);
                if (Global.MY_GOLD >= iPrice)
                {
                    _commonInfo.SetGold(-iPrice);
                    // Wear recipe target is 322 - 300 = 22.
                    CraftManager.SetWearCraftState(22, 1);
                    MyCharacter.m_myCharacter.g_MenuNewImage.SetActive(true);
                    MyCharacter.m_myCharacter.g_CraftNewImage.SetActive(true);
                    // Wear recipes light the wear tab marker instead of the weapon tab marker. The
                    // menu and craft markers stay the same.
                    MyCharacter.m_myCharacter.g_CraftWearNewImage.SetActive(true);
                    GlobalToast.Instance.ShowGlobalToast(121, "제작서를 구매하였습니다\n제작에서 확인하세요!", "green");
                    Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("deduct_mileage");
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(121, "골드가 부족합니다", "red");
                    return;
                }
                break;
            case 341:
                iPrice = Mathf.Abs(SecretShopManager.m_iItemPrice[SecretShopManager._secretShopItemBtn.itemArrayIndex]);
                // Wear recipe paid with jewels.
                if (Global.MY_JEWEL >= iPrice)
                {
                    _commonInfo.SetJewel(-iPrice);
                    // Wear recipe target is 341 - 300 = 41.
                    CraftManager.SetWearCraftState(41, 1);
                    MyCharacter.m_myCharacter.g_MenuNewImage.SetActive(true);
                    MyCharacter.m_myCharacter.g_CraftNewImage.SetActive(true);
                    MyCharacter.m_myCharacter.g_CraftWearNewImage.SetActive(true);
                    GlobalToast.Instance.ShowGlobalToast(121, "제작서를 구매하였습니다\n제작에서 확인하세요!", "green");
                    Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("jewel");
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(121, "수정이 부족합니다", "red");
                    return;
                }
                break;
            case 446:
                iPrice = Mathf.Abs(SecretShopManager.m_iItemPrice[SecretShopManager._secretShopItemBtn.itemArrayIndex]);
                if (Global.MY_GOLD >= iPrice)
                {
                    _commonInfo.SetGold(-iPrice);
                    // Wear recipe target is 446 - 300 = 146.
                    CraftManager.SetWearCraftState(146, 1);
                    MyCharacter.m_myCharacter.g_MenuNewImage.SetActive(true);
                    MyCharacter.m_myCharacter.g_CraftNewImage.SetActive(true);
                    MyCharacter.m_myCharacter.g_CraftWearNewImage.SetActive(true);
                    GlobalToast.Instance.ShowGlobalToast(121, "제작서를 구매하였습니다\n제작에서 확인하세요!", "green");
                    Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("deduct_mileage");
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(121, "골드가 부족합니다", "red");
                    return;
                }
                break;
            case 472:
                iPrice = Mathf.Abs(SecretShopManager.m_iItemPrice[SecretShopManager._secretShopItemBtn.itemArrayIndex]);
                if (Global.MY_GOLD >= iPrice)
                {
                    _commonInfo.SetGold(-iPrice);
                    // Wear recipe target is 472 - 300 = 172.
                    CraftManager.SetWearCraftState(172, 1);
                    MyCharacter.m_myCharacter.g_MenuNewImage.SetActive(true);
                    MyCharacter.m_myCharacter.g_CraftNewImage.SetActive(true);
                    MyCharacter.m_myCharacter.g_CraftWearNewImage.SetActive(true);
                    GlobalToast.Instance.ShowGlobalToast(121, "제작서를 구매하였습니다\n제작에서 확인하세요!", "green");
                    Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("deduct_mileage");
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(121, "골드가 부족합니다", "red");
                    return;
                }
                break;
            case 502:
                iPrice = Mathf.Abs(SecretShopManager.m_iItemPrice[SecretShopManager._secretShopItemBtn.itemArrayIndex]);
                if (Global.MY_GOLD >= iPrice)
                {
                    _commonInfo.SetGold(-iPrice);
                    // Wear recipe target is 502 - 300 = 202.
                    CraftManager.SetWearCraftState(202, 1);
                    MyCharacter.m_myCharacter.g_MenuNewImage.SetActive(true);
                    MyCharacter.m_myCharacter.g_CraftNewImage.SetActive(true);
                    MyCharacter.m_myCharacter.g_CraftWearNewImage.SetActive(true);
                    GlobalToast.Instance.ShowGlobalToast(121, "제작서를 구매하였습니다\n제작에서 확인하세요!", "green");
                    Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("deduct_mileage");
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(121, "골드가 부족합니다", "red");
                    return;
                }
                break;
            case 503:
                iPrice = Mathf.Abs(SecretShopManager.m_iItemPrice[SecretShopManager._secretShopItemBtn.itemArrayIndex]);
                // Wear recipe paid with jewels, like 341.
                if (Global.MY_JEWEL >= iPrice)
                {
                    _commonInfo.SetJewel(-iPrice);
                    // Wear recipe target is 503 - 300 = 203.
                    CraftManager.SetWearCraftState(203, 1);
                    MyCharacter.m_myCharacter.g_MenuNewImage.SetActive(true);
                    MyCharacter.m_myCharacter.g_CraftNewImage.SetActive(true);
                    MyCharacter.m_myCharacter.g_CraftWearNewImage.SetActive(true);
                    GlobalToast.Instance.ShowGlobalToast(121, "제작서를 구매하였습니다\n제작에서 확인하세요!", "green");
                    Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("jewel");
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(121, "수정이 부족합니다", "red");
                    return;
                }
                break;
            case 722:
                iPrice = Mathf.Abs(SecretShopManager.m_iItemPrice[SecretShopManager._secretShopItemBtn.itemArrayIndex]);
                if (Global.MY_GOLD >= iPrice)
                {
                    _commonInfo.SetGold(-iPrice);
                    // Etc items are stackable counts, handled as read, add one, write back. If
                    // slot 122 holds 3, this writes 4. Each purchase adds exactly one.
                    PlayerEtcItemManager.SetEtcItemIndex(122, PlayerEtcItemManager.GetEtcItemIndex(122) + 1);
                    GlobalToast.Instance.ShowGlobalToast(121, "아이템을 구매했습니다!", "green");
                    Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("deduct_mileage");
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(121, "골드가 부족합니다", "red");
                    return;
                }
                break;
            case 723:
                iPrice = Mathf.Abs(SecretShopManager.m_iItemPrice[SecretShopManager._secretShopItemBtn.itemArrayIndex]);
                if (Global.MY_GOLD >= iPrice)
                {
                    _commonInfo.SetGold(-iPrice);
                    // Same increment, for etc slot 123.
                    PlayerEtcItemManager.SetEtcItemIndex(123, PlayerEtcItemManager.GetEtcItemIndex(123) + 1);
                    GlobalToast.Instance.ShowGlobalToast(121, "아이템을 구매했습니다!", "green");
                    Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("deduct_mileage");
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(121, "골드가 부족합니다", "red");
                    return;
                }
                break;
            case 726:
                iPrice = Mathf.Abs(SecretShopManager.m_iItemPrice[SecretShopManager._secretShopItemBtn.itemArrayIndex]);
                if (Global.MY_GOLD >= iPrice)
                {
                    _commonInfo.SetGold(-iPrice);
                    // Same increment, for etc slot 126. Indices 724 and 725 have no case in this
                    // switch.
                    PlayerEtcItemManager.SetEtcItemIndex(126, PlayerEtcItemManager.GetEtcItemIndex(126) + 1);
                    GlobalToast.Instance.ShowGlobalToast(121, "아이템을 구매했습니다!", "green");
                    Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("deduct_mileage");
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(121, "골드가 부족합니다", "red");
                    return;
                }
                break;
            case 727:
                iPrice = Mathf.Abs(SecretShopManager.m_iItemPrice[SecretShopManager._secretShopItemBtn.itemArrayIndex]);
                if (Global.MY_GOLD >= iPrice)
                {
                    _commonInfo.SetGold(-iPrice);
                    PlayerEtcItemManager.SetEtcItemIndex(127, PlayerEtcItemManager.GetEtcItemIndex(127) + 1);
                    GlobalToast.Instance.ShowGlobalToast(121, "아이템을 구매했습니다!", "green");
                    Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("deduct_mileage");
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(121, "골드가 부족합니다", "red");
                    return;
                }
                break;
            case 742:
                // The only etc item paid with jewels.
                iPrice = Mathf.Abs(SecretShopManager.m_iItemPrice[SecretShopManager._secretShopItemBtn.itemArrayIndex]);
                if (Global.MY_JEWEL >= iPrice)
                {
                    _commonInfo.SetJewel(-iPrice);
                    // Etc slot 742 - 600 = 142. The sound plays before the toast here, which is
                    // the only difference in order from the gold etc cases.
                    PlayerEtcItemManager.SetEtcItemIndex(142, PlayerEtcItemManager.GetEtcItemIndex(142) + 1);
                    Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("jewel");
                    GlobalToast.Instance.ShowGlobalToast(121, "아이템을 구매했습니다!", "green");
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(121, "수정이 부족합니다", "red");
                    return;
                }
                break;
            case 751:
                iPrice = Mathf.Abs(SecretShopManager.m_iItemPrice[SecretShopManager._secretShopItemBtn.itemArrayIndex]);
                if (Global.MY_GOLD >= iPrice)
                {
                    _commonInfo.SetGold(-iPrice);
                    // Etc slot 151. Indices 751 to 757 map one to one onto slots 151 to 157,
                    // skipping 754 and 154.
                    PlayerEtcItemManager.SetEtcItemIndex(151, PlayerEtcItemManager.GetEtcItemIndex(151) + 1);
                    GlobalToast.Instance.ShowGlobalToast(121, "아이템을 구매했습니다!", "green");
                    Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("deduct_mileage");
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(121, "골드가 부족합니다", "red");
                    return;
                }
                break;
            case 752:
                iPrice = Mathf.Abs(SecretShopManager.m_iItemPrice[SecretShopManager._secretShopItemBtn.itemArrayIndex]);
                if (Global.MY_GOLD >= iPrice)
                {
                    _commonInfo.SetGold(-iPrice);
                    PlayerEtcItemManager.SetEtcItemIndex(152, PlayerEtcItemManager.GetEtcItemIndex(152) + 1);
                    GlobalToast.Instance.ShowGlobalToast(121, "아이템을 구매했습니다!", "green");
                    Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("deduct_mileage");
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(121, "골드가 부족합니다", "red");
                    return;
                }
                break;
            case 753:
                iPrice = Mathf.Abs(SecretShopManager.m_iItemPrice[SecretShopManager._secretShopItemBtn.itemArrayIndex]);
                if (Global.MY_GOLD >= iPrice)
                {
                    _commonInfo.SetGold(-iPrice);
                    PlayerEtcItemManager.SetEtcItemIndex(153, PlayerEtcItemManager.GetEtcItemIndex(153) + 1);
                    GlobalToast.Instance.ShowGlobalToast(121, "아이템을 구매했습니다!", "green");
                    Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("deduct_mileage");
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(121, "골드가 부족합니다", "red");
                    return;
                }
                break;                
            case 755:
                iPrice = Mathf.Abs(SecretShopManager.m_iItemPrice[SecretShopManager._secretShopItemBtn.itemArrayIndex]);
                if (Global.MY_GOLD >= iPrice)
                {
                    _commonInfo.SetGold(-iPrice);
                    // Etc slot 155. The numbering jumps from 753 to 755, matching the list in the
                    // comment above the switch.
                    PlayerEtcItemManager.SetEtcItemIndex(155, PlayerEtcItemManager.GetEtcItemIndex(155) + 1);
                    GlobalToast.Instance.ShowGlobalToast(121, "아이템을 구매했습니다!", "green");
                    Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("deduct_mileage");
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(121, "골드가 부족합니다", "red");
                    return;
                }
                break;                
            case 756:
                iPrice = Mathf.Abs(SecretShopManager.m_iItemPrice[SecretShopManager._secretShopItemBtn.itemArrayIndex]);
                if (Global.MY_GOLD >= iPrice)
                {
                    _commonInfo.SetGold(-iPrice);
                    PlayerEtcItemManager.SetEtcItemIndex(156, PlayerEtcItemManager.GetEtcItemIndex(156) + 1);
                    GlobalToast.Instance.ShowGlobalToast(121, "아이템을 구매했습니다!", "green");
                    Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("deduct_mileage");
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(121, "골드가 부족합니다", "red");
                    return;
                }
                break;
            case 757:
                iPrice = Mathf.Abs(SecretShopManager.m_iItemPrice[SecretShopManager._secretShopItemBtn.itemArrayIndex]);
                if (Global.MY_GOLD >= iPrice)
                {
                    _commonInfo.SetGold(-iPrice);
                    PlayerEtcItemManager.SetEtcItemIndex(157, PlayerEtcItemManager.GetEtcItemIndex(157) + 1);
                    GlobalToast.Instance.ShowGlobalToast(121, "아이템을 구매했습니다!", "green");
                    Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("deduct_mileage");
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(121, "골드가 부족합니다", "red");
                    return;
                }
                break;
            case 761:
                iPrice = Mathf.Abs(SecretShopManager.m_iItemPrice[SecretShopManager._secretShopItemBtn.itemArrayIndex]);
                if (Global.MY_GOLD >= iPrice)
                {
                    _commonInfo.SetGold(-iPrice);
                    // Etc slot 161. Cases 761 to 777 each grant one unit to the slot 600 below,
                    // skipping the x4 and x0 indices.
                    PlayerEtcItemManager.SetEtcItemIndex(161, PlayerEtcItemManager.GetEtcItemIndex(161) + 1);
                    GlobalToast.Instance.ShowGlobalToast(121, "아이템을 구매했습니다!", "green");
                    Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("deduct_mileage");
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(121, "골드가 부족합니다", "red");
                    return;
                }
                break;
            case 762:
                iPrice = Mathf.Abs(SecretShopManager.m_iItemPrice[SecretShopManager._secretShopItemBtn.itemArrayIndex]);
                if (Global.MY_GOLD >= iPrice)
                {
                    _commonInfo.SetGold(-iPrice);
                    PlayerEtcItemManager.SetEtcItemIndex(162, PlayerEtcItemManager.GetEtcItemIndex(162) + 1);
                    GlobalToast.Instance.ShowGlobalToast(121, "아이템을 구매했습니다!", "green");
                    Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("deduct_mileage");
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(121, "골드가 부족합니다", "red");
                    return;
                }
                break;
            case 763:
                iPrice = Mathf.Abs(SecretShopManager.m_iItemPrice[SecretShopManager._secretShopItemBtn.itemArrayIndex]);
                if (Global.MY_GOLD >= iPrice)
                {
                    _commonInfo.SetGold(-iPrice);
                    PlayerEtcItemManager.SetEtcItemIndex(163, PlayerEtcItemManager.GetEtcItemIndex(163) + 1);
                    GlobalToast.Instance.ShowGlobalToast(121, "아이템을 구매했습니다!", "green");
                    Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("deduct_mileage");
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(121, "골드가 부족합니다", "red");
                    return;
                }
                break;
            case 765:
                iPrice = Mathf.Abs(SecretShopManager.m_iItemPrice[SecretShopManager._secretShopItemBtn.itemArrayIndex]);
                if (Global.MY_GOLD >= iPrice)
                {
                    _commonInfo.SetGold(-iPrice);
                    // Etc slot 165.
                    PlayerEtcItemManager.SetEtcItemIndex(165, PlayerEtcItemManager.GetEtcItemIndex(165) + 1);
                    GlobalToast.Instance.ShowGlobalToast(121, "아이템을 구매했습니다!", "green");
                    Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("deduct_mileage");
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(121, "골드가 부족합니다", "red");
                    return;
                }
                break;
            case 766:
                iPrice = Mathf.Abs(SecretShopManager.m_iItemPrice[SecretShopManager._secretShopItemBtn.itemArrayIndex]);
                if (Global.MY_GOLD >= iPrice)
                {
                    _commonInfo.SetGold(-iPrice);
                    PlayerEtcItemManager.SetEtcItemIndex(166, PlayerEtcItemManager.GetEtcItemIndex(166) + 1);
                    GlobalToast.Instance.ShowGlobalToast(121, "아이템을 구매했습니다!", "green");
                    Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("deduct_mileage");
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(121, "골드가 부족합니다", "red");
                    return;
                }
                break;
            case 767:
                iPrice = Mathf.Abs(SecretShopManager.m_iItemPrice[SecretShopManager._secretShopItemBtn.itemArrayIndex]);
                if (Global.MY_GOLD >= iPrice)
                {
                    _commonInfo.SetGold(-iPrice);
                    PlayerEtcItemManager.SetEtcItemIndex(167, PlayerEtcItemManager.GetEtcItemIndex(167) + 1);
                    GlobalToast.Instance.ShowGlobalToast(121, "아이템을 구매했습니다!", "green");
                    Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("deduct_mileage");
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(121, "골드가 부족합니다", "red");
                    return;
                }
                break;
            case 771:
                iPrice = Mathf.Abs(SecretShopManager.m_iItemPrice[SecretShopManager._secretShopItemBtn.itemArrayIndex]);
                if (Global.MY_GOLD >= iPrice)
                {
                    _commonInfo.SetGold(-iPrice);
                    // Etc slot 171.
                    PlayerEtcItemManager.SetEtcItemIndex(171, PlayerEtcItemManager.GetEtcItemIndex(171) + 1);
                    GlobalToast.Instance.ShowGlobalToast(121, "아이템을 구매했습니다!", "green");
                    Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("deduct_mileage");
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(121, "골드가 부족합니다", "red");
                    return;
                }
                break;
            case 772:
                iPrice = Mathf.Abs(SecretShopManager.m_iItemPrice[SecretShopManager._secretShopItemBtn.itemArrayIndex]);
                if (Global.MY_GOLD >= iPrice)
                {
                    _commonInfo.SetGold(-iPrice);
                    PlayerEtcItemManager.SetEtcItemIndex(172, PlayerEtcItemManager.GetEtcItemIndex(172) + 1);
                    GlobalToast.Instance.ShowGlobalToast(121, "아이템을 구매했습니다!", "green");
                    Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("deduct_mileage");
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(121, "골드가 부족합니다", "red");
                    return;
                }
                break;
            case 773:
                iPrice = Mathf.Abs(SecretShopManager.m_iItemPrice[SecretShopManager._secretShopItemBtn.itemArrayIndex]);
                if (Global.MY_GOLD >= iPrice)
                {
                    _commonInfo.SetGold(-iPrice);
                    PlayerEtcItemManager.SetEtcItemIndex(173, PlayerEtcItemManager.GetEtcItemIndex(173) + 1);
                    GlobalToast.Instance.ShowGlobalToast(121, "아이템을 구매했습니다!", "green");
                    Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("deduct_mileage");
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(121, "골드가 부족합니다", "red");
                    return;
                }
                break;
            case 775:
                iPrice = Mathf.Abs(SecretShopManager.m_iItemPrice[SecretShopManager._secretShopItemBtn.itemArrayIndex]);
                if (Global.MY_GOLD >= iPrice)
                {
                    _commonInfo.SetGold(-iPrice);
                    // Etc slot 175.
                    PlayerEtcItemManager.SetEtcItemIndex(175, PlayerEtcItemManager.GetEtcItemIndex(175) + 1);
                    GlobalToast.Instance.ShowGlobalToast(121, "아이템을 구매했습니다!", "green");
                    Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("deduct_mileage");
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(121, "골드가 부족합니다", "red");
                    return;
                }
                break;
            case 776:
                iPrice = Mathf.Abs(SecretShopManager.m_iItemPrice[SecretShopManager._secretShopItemBtn.itemArrayIndex]);
                if (Global.MY_GOLD >= iPrice)
                {
                    _commonInfo.SetGold(-iPrice);
                    PlayerEtcItemManager.SetEtcItemIndex(176, PlayerEtcItemManager.GetEtcItemIndex(176) + 1);
                    GlobalToast.Instance.ShowGlobalToast(121, "아이템을 구매했습니다!", "green");
                    Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("deduct_mileage");
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(121, "골드가 부족합니다", "red");
                    return;
                }
                break;
            case 777:
                iPrice = Mathf.Abs(SecretShopManager.m_iItemPrice[SecretShopManager._secretShopItemBtn.itemArrayIndex]);
                if (Global.MY_GOLD >= iPrice)
                {
                    _commonInfo.SetGold(-iPrice);
                    PlayerEtcItemManager.SetEtcItemIndex(177, PlayerEtcItemManager.GetEtcItemIndex(177) + 1);
                    GlobalToast.Instance.ShowGlobalToast(121, "아이템을 구매했습니다!", "green");
                    Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("deduct_mileage");
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(121, "골드가 부족합니다", "red");
                    return;
                }
                break;
            case 781:
                iPrice = Mathf.Abs(SecretShopManager.m_iItemPrice[SecretShopManager._secretShopItemBtn.itemArrayIndex]);
                if (Global.MY_GOLD >= iPrice)
                {
                    _commonInfo.SetGold(-iPrice);
                    // Etc slot 181. Cases 781 to 783 all follow the same gold-paid increment.
                    PlayerEtcItemManager.SetEtcItemIndex(181, PlayerEtcItemManager.GetEtcItemIndex(181) + 1);
                    GlobalToast.Instance.ShowGlobalToast(121, "아이템을 구매했습니다!", "green");
                    Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("deduct_mileage");
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(121, "골드가 부족합니다", "red");
                    return;
                }
                break;
            case 782:
                iPrice = Mathf.Abs(SecretShopManager.m_iItemPrice[SecretShopManager._secretShopItemBtn.itemArrayIndex]);
                if (Global.MY_GOLD >= iPrice)
                {
                    _commonInfo.SetGold(-iPrice);
                    PlayerEtcItemManager.SetEtcItemIndex(182, PlayerEtcItemManager.GetEtcItemIndex(182) + 1);
                    GlobalToast.Instance.ShowGlobalToast(121, "아이템을 구매했습니다!", "green");
                    Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("deduct_mileage");
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(121, "골드가 부족합니다", "red");
                    return;
                }
                break;
            case 783:
                iPrice = Mathf.Abs(SecretShopManager.m_iItemPrice[SecretShopManager._secretShopItemBtn.itemArrayIndex]);
                if (Global.MY_GOLD >= iPrice)
                {
                    _commonInfo.SetGold(-iPrice);
                    // Etc slot 183, the last etc case before the use-item group.
                    PlayerEtcItemManager.SetEtcItemIndex(183, PlayerEtcItemManager.GetEtcItemIndex(183) + 1);
                    GlobalToast.Instance.ShowGlobalToast(121, "아이템을 구매했습니다!", "green");
                    Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("deduct_mileage");
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(121, "골드가 부족합니다", "red");
                    return;
                }
                break;
            case 832:
                iPrice = Mathf.Abs(SecretShopManager.m_iItemPrice[SecretShopManager._secretShopItemBtn.itemArrayIndex]);
                if (Global.MY_GOLD >= iPrice)
                {
                    _commonInfo.SetGold(-iPrice);
                    // Use items live in PlayerUseItemManager, not the etc manager, and use an
                    // offset of 800: 832 gives use slot 32. The increment pattern is the same
                    // read-plus-one-write.
                    PlayerUseItemManager.SetUseItemIndex(32, PlayerUseItemManager.GetUseItemIndex(32) + 1);
                    GlobalToast.Instance.ShowGlobalToast(121, "아이템을 구매했습니다!", "green");
                    Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("deduct_mileage");
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(121, "골드가 부족합니다", "red");
                    return;
                }
                break;
            case 833:
                iPrice = Mathf.Abs(SecretShopManager.m_iItemPrice[SecretShopManager._secretShopItemBtn.itemArrayIndex]);
                if(Global.MY_GOLD >= iPrice)
                {
                    _commonInfo.SetGold(-iPrice);
                    // Use slot 833 - 800 = 33.
                    PlayerUseItemManager.SetUseItemIndex(33, PlayerUseItemManager.GetUseItemIndex(33) + 1);
                    GlobalToast.Instance.ShowGlobalToast(121, "아이템을 구매했습니다!", "green");
                    Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("deduct_mileage");
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(121, "골드가 부족합니다", "red");
                    return;
                }
                break;
            case 850:
                iPrice = Mathf.Abs(SecretShopManager.m_iItemPrice[SecretShopManager._secretShopItemBtn.itemArrayIndex]);
                // Bonus jewel purchase: paid in jewels and rewarded in jewels.
                if (Global.MY_JEWEL >= iPrice)
                {
                    // The price and the reward are applied as two separate calls. With a price of
                    // 20 the balance drops by 20, then rises by 30, a net gain of 10. The balance
                    // check before this only has to cover the price.
                    _commonInfo.SetJewel(-iPrice);
                    _commonInfo.SetJewel(30);
                    // Counts how many times this bonus has been bought, kept as static state on
                    // the manager. Nothing in this method reads it.
                    SecretShopManager.SECRET_JEWEL_01++;
                    GlobalToast.Instance.ShowGlobalToast(121, "보너스 수정을 구매했습니다!", "green");
                    Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("jewel");
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(121, "수정이 부족합니다", "red");
                    return;
                }
                break;
            case 851:
                iPrice = Mathf.Abs(SecretShopManager.m_iItemPrice[SecretShopManager._secretShopItemBtn.itemArrayIndex]);
                if (Global.MY_JEWEL >= iPrice)
                {
                    _commonInfo.SetJewel(-iPrice);
                    // Same flow as 850 with a reward of 50, counted in SECRET_JEWEL_02.
                    _commonInfo.SetJewel(50);
                    SecretShopManager.SECRET_JEWEL_02++;
                    GlobalToast.Instance.ShowGlobalToast(121, "보너스 수정을 구매했습니다!", "green");
                    Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("jewel");
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(121, "수정이 부족합니다", "red");
                    return;
                }
                break;
            case 852:
                iPrice = Mathf.Abs(SecretShopManager.m_iItemPrice[SecretShopManager._secretShopItemBtn.itemArrayIndex]);
                if (Global.MY_JEWEL >= iPrice)
                {
                    _commonInfo.SetJewel(-iPrice);
                    // Same flow as 850 with a reward of 80, counted in SECRET_JEWEL_03.
                    _commonInfo.SetJewel(80);
                    SecretShopManager.SECRET_JEWEL_03++;
                    GlobalToast.Instance.ShowGlobalToast(121, "보너스 수정을 구매했습니다!", "green");
                    Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("jewel");
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(121, "수정이 부족합니다", "red");
                    return;
                }
                break;
        }
        // Reached after a successful case breaks, or when the index matches no case.
        SuccessItem();
    }

    /// <summary>
    /// Marks the bought slot as sold and clears the shared selection. It must run only while
    /// SecretShopManager._secretShopItemBtn is still set, since every line before the last reads
    /// it.
    /// </summary>
    private void SuccessItem()
    {
        // SlotIndex counts from 1 while g_SellImage is a zero-based array, so slot 1 uses element
        // 0. A SlotIndex of 0 would index -1 and throw.
        _secretShopManager.g_SellImage[SecretShopManager._secretShopItemBtn.SlotIndex - 1].SetActive(true);
        // Hides the item button itself, so the bought entry cannot be selected again from the
        // list.
        SecretShopManager._secretShopItemBtn.gameObject.SetActive(false);
        // Resetting to 0 makes the next buy press hit the "select an item" guard until the player
        // picks another item.
        SecretShopManager.m_iSelectItemIndex = 0;
        // Cleared last, because the two lines above still dereference it.
        SecretShopManager._secretShopItemBtn = null;
    }
}
