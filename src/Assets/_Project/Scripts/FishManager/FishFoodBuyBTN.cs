/*
 * Buys one unit of the bait type in Index on each click. It checks the player's gold against that
 * bait's price, passes the negative price to CommonInfo.SetGold and raises the stored count in
 * UIFishFoodManager by one. A toast then shows the new total. If the bought bait is the equipped
 * one, the bait button is refreshed so its count label matches. Without enough gold, only a red
 * toast appears and nothing is stored.
 */
using UnityEngine;

public class FishFoodBuyBTN : MonoBehaviour
{
    public CommonInfo _commonInfo;
    public FishFoodOpenBTN _fishFoodOpenBTN;
    /// <summary>
    /// Bait type from 1 to 4, matching UIFishFoodManager's table indices; any other value makes a
    /// click do nothing.
    /// </summary>
    public int Index;

    void OnClick()
    {
        SetClick();
    }

    /// <summary>
    /// Prices are 20, 170, 950 and 5500 gold for types 1 to 4. Example: with 500 gold, type 2
    /// passes the check, SetGold receives -170, and a count of 3 becomes 4 with the toast showing
    /// (4). Type 3 at the same gold shows the not-enough-gold toast instead.
    /// </summary>
    void SetClick()
    {
        switch(Index)
        {
            case 1: //떡밥
                if (Global.MY_GOLD >= 20)
                {
                    // Gold goes first, then the count is read and written back as a whole value,
                    // because each count is a stored preference rather than a field.
                    _commonInfo.SetGold(-20);
                    int Count = UIFishFoodManager.GetFishFoodCount(Index);
                    UIFishFoodManager.SetFishFoodCount(Index, (Count + 1));
                    GlobalToast.Instance.ShowGlobalToast(121, "떡밥을 구매하였습니다! (" + (Count + 1) + ")", "green");
                    Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("deduct_mileage");

                    // Compares with the persisted equipped type so the equipped bait's shown count
                    // updates right after a purchase.
                    if (FishFoodEquipManager.FISHFOOD_SELECT == Index)
                    {
                        _fishFoodOpenBTN.SetFood(Index);
                    }
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(121, "골드가 부족합니다", "red");
                    return;
                }
                break;
            case 2: //지렁이
                if (Global.MY_GOLD >= 170)
                {
                    _commonInfo.SetGold(-170);
                    int Count = UIFishFoodManager.GetFishFoodCount(Index);
                    UIFishFoodManager.SetFishFoodCount(Index, (Count + 1));
                    GlobalToast.Instance.ShowGlobalToast(121, "지렁이를 구매하였습니다! (" + (Count + 1) + ")", "green");
                    Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("deduct_mileage");

                    if (FishFoodEquipManager.FISHFOOD_SELECT == Index)
                    {
                        _fishFoodOpenBTN.SetFood(Index);
                    }
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(121, "골드가 부족합니다", "red");
                    return;
                }
                break;
            case 3: //새우
                if (Global.MY_GOLD >= 950)
                {
                    _commonInfo.SetGold(-950);
                    int Count = UIFishFoodManager.GetFishFoodCount(Index);
                    UIFishFoodManager.SetFishFoodCount(Index, (Count + 1));
                    GlobalToast.Instance.ShowGlobalToast(121, "새우를 구매하였습니다! (" + (Count + 1) + ")", "green");
                    Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("deduct_mileage");

                    if (FishFoodEquipManager.FISHFOOD_SELECT == Index)
                    {
                        _fishFoodOpenBTN.SetFood(Index);
                    }
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(121, "골드가 부족합니다", "red");
                    return;
                }
                break;
            case 4: //오징어
                if (Global.MY_GOLD >= 5500)
                {
                    _commonInfo.SetGold(-5500);
                    int Count = UIFishFoodManager.GetFishFoodCount(Index);
                    UIFishFoodManager.SetFishFoodCount(Index, (Count + 1));
                    GlobalToast.Instance.ShowGlobalToast(121, "오징어를 구매하였습니다! (" + (Count + 1) + ")", "green");
                    Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("deduct_mileage");

                    if (FishFoodEquipManager.FISHFOOD_SELECT == Index)
                    {
                        _fishFoodOpenBTN.SetFood(Index);
                    }
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast(121, "골드가 부족합니다", "red");
                    return;
                }
                break;
        }
    }
}
