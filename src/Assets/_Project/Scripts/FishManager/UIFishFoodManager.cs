/*
 * Static bait data shared by the bait buttons and the picker. It holds name, description and
 * sprite tables indexed by bait type, plus one persisted count per type kept in
 * EncryptedPlayerPrefs. Types run from 1 to 4. Index 0 of each table is an empty placeholder, so a
 * type number can index the tables directly.
 */
using UnityEngine;

public class UIFishFoodManager : MonoBehaviour
{
    public static string[] str_FishFoodName = new string[]
    {
        string.Empty, //0
        "떡밥",       //1
        "지렁이",     //2
        "새우",       //3
        "오징어",     //4
    };

    public static string[] str_FishFoodDetail = new string[]
    {
        string.Empty, //0
        "기본 미끼",       //1
        "대어 확률 5% 증가",     //2
        "대어 확률 10% 증가",       //3
        "대어 확률 20% 증가",     //4
    };

    public static string[] str_FishFoodSpriteName = new string[]
    {
        string.Empty, //0
        "fishfood_01",       //1
        "fishfood_02",     //2
        "fishfood_03",       //3
        "fishfood_04",     //4
    };

    /// <summary>
    /// Types other than 1 to 4 store nothing.
    /// </summary>
    public static void SetFishFoodCount(int _itemIndex, int _value)
    {
        switch(_itemIndex)
        {
            case 1:
                FISH_FOOD_COUNT_01 = _value;
                break;
            case 2:
                FISH_FOOD_COUNT_02 = _value;
                break;
            case 3:
                FISH_FOOD_COUNT_03 = _value;
                break;
            case 4:
                FISH_FOOD_COUNT_04 = _value;
                break;
        }
    }

    /// <summary>
    /// Unknown types read as 0, so a caller's count &lt;= 0 check treats them as having no bait.
    /// </summary>
    public static int GetFishFoodCount(int _itemIndex)
    {
        switch(_itemIndex)
        {
            case 1:
                return FISH_FOOD_COUNT_01;
            case 2:
                return FISH_FOOD_COUNT_02;
            case 3:
                return FISH_FOOD_COUNT_03;
            case 4:
                return FISH_FOOD_COUNT_04;
            default: 
                return 0;
        }
    }

    /// <summary>
    /// Each bait type has its own key; the switches above map a type number to its property.
    /// </summary>
    public static int FISH_FOOD_COUNT_01
    {
        get { return EncryptedPlayerPrefs.GetInt("FISH_FOOD_COUNT_01"); }
        set { EncryptedPlayerPrefs.SetInt("FISH_FOOD_COUNT_01", value); }
    }

    public static int FISH_FOOD_COUNT_02
    {
        get { return EncryptedPlayerPrefs.GetInt("FISH_FOOD_COUNT_02"); }
        set { EncryptedPlayerPrefs.SetInt("FISH_FOOD_COUNT_02", value); }
    }

    public static int FISH_FOOD_COUNT_03
    {
        get { return EncryptedPlayerPrefs.GetInt("FISH_FOOD_COUNT_03"); }
        set { EncryptedPlayerPrefs.SetInt("FISH_FOOD_COUNT_03", value); }
    }

    public static int FISH_FOOD_COUNT_04
    {
        get { return EncryptedPlayerPrefs.GetInt("FISH_FOOD_COUNT_04"); }
        set { EncryptedPlayerPrefs.SetInt("FISH_FOOD_COUNT_04", value); }
    }
}
