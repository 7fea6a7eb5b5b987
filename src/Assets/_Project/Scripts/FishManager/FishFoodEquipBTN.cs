/*
 * Equips the bait type in Index on click. It highlights the type in the picker, stores it as the
 * selected bait and sets WaterManager's big-fish bonus to 0, 2, 4 or 6 for types 1 to 4. It then
 * refreshes the bait button. Equipping still happens when the count is zero; a warning toast is
 * only added.
 */
using UnityEngine;

public class FishFoodEquipBTN : MonoBehaviour
{
    public int Index;
    public FishFoodEquipManager _fishFoodEquipManager;
    public FishFoodOpenBTN _fishFoodOpenBTN;

    void OnClick()
    {
        _fishFoodEquipManager.SelectFood(Index);
        FishFoodEquipManager.FISHFOOD_SELECT = Index;
        Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("equip");

        // An Index outside 1 to 4 leaves the bonus at its previous value.
        if (Index == 1)
        {
            WaterManager.m_iBigFishProb_FishFood = 0;
        }
        else if (Index == 2)
        {
            WaterManager.m_iBigFishProb_FishFood = 2;
        }
        else if (Index == 3)
        {
            WaterManager.m_iBigFishProb_FishFood = 4;
        }
        else if (Index == 4)
        {
            WaterManager.m_iBigFishProb_FishFood = 6;
        }

        if(UIFishFoodManager.GetFishFoodCount(Index) <= 0)
        {
            GlobalToast.Instance.ShowGlobalToast(121, "미끼가 부족합니다\n마을에 생선장수에게 구매하세요", "red");
        }
        _fishFoodOpenBTN.SetFood(Index);
    }
}
