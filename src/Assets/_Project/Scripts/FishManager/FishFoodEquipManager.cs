/*
 * Bait picker panel. Each time it is enabled, it fills the count labels from the stored counts and
 * highlights the stored selection.
 */
using UnityEngine;

public class FishFoodEquipManager : MonoBehaviour
{
    public UILabel lbl_NameOrDetail;
    public UILabel[] lbl_FoodCount = new UILabel[4];
    public GameObject[] g_Select = new GameObject[4];

    void OnEnable()
    {
        InitFishFoodEquip();
    }

    void InitFishFoodEquip()
    {
        for (int i = 0; i < lbl_FoodCount.Length; i++)
        {
            // Label slot i shows bait type i+1, because the bait tables reserve index 0.
            lbl_FoodCount[i].text = UIFishFoodManager.GetFishFoodCount(i + 1).ToString();
        }

        SelectFood(FISHFOOD_SELECT);
    }

    /// <summary>
    /// Hides every highlight, then shows the one for Index. Index must run from 1 to the array
    /// length, since it also indexes the name and detail tables directly.
    /// </summary>
    public void SelectFood(int Index)
    {
        for (int i = 0; i < g_Select.Length; i++)
        {
            if (g_Select[i] != null)
            {
                g_Select[i].SetActive(false);
            }
        }

        g_Select[Index - 1].SetActive(true);
        lbl_NameOrDetail.text = UIFishFoodManager.str_FishFoodName[Index] + " : " + UIFishFoodManager.str_FishFoodDetail[Index];
    }

    /// <summary>
    /// Persisted equipped bait type, read by the buy, equip and open buttons.
    /// </summary>
    public static int FISHFOOD_SELECT
    {
        get { return EncryptedPlayerPrefs.GetInt("FISHFOOD_SELECT"); }
        set { EncryptedPlayerPrefs.SetInt("FISHFOOD_SELECT", value); }
    }
}
