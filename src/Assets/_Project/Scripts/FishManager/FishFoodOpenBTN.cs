/*
 * Shows the equipped bait's name, count and sprite, and replays a scale tween on each refresh.
 * Clicking it opens the bait window.
 */
using UnityEngine;

public class FishFoodOpenBTN : MonoBehaviour
{
    public UILabel lbl_FoodName;
    public UILabel lbl_FoodCount;
    public UISprite sprite_Image;
    public TweenScale _tweenScale;
    public GameObject g_Window;

    void OnEnable()
    {
        int Index = FishFoodEquipManager.FISHFOOD_SELECT;
        SetFood(Index);
    }

    public void SetFood(int _equipIndex)
    {
        lbl_FoodName.text = UIFishFoodManager.str_FishFoodName[_equipIndex];
        lbl_FoodCount.text = UIFishFoodManager.GetFishFoodCount(_equipIndex).ToString();
        sprite_Image.spriteName = UIFishFoodManager.str_FishFoodSpriteName[_equipIndex];
        // Enabling and rewinding the tween makes it replay from the start after every purchase or
        // equip.
        _tweenScale.enabled = true;
        _tweenScale.ResetToBeginning();
    }

    void OnClick()
    {
        g_Window.SetActive(true);
    }
}
