/*
 * Holds the shop's fixed data and the visibility of one-time items. The static store codes and the
 * price and amount tables are read by MainShopBuyPopup and MainShopBuyBTN by shop index. Each time
 * this object is enabled it checks the five persisted BUY_STATE values, hides the premium sets and
 * packages already bought, shows the rest, then turns the grid back on.
 */
using UnityEngine;

public class MainShopManager : MonoBehaviour {

    // 인앱코드
    public static string SHOP_INAPP_CODE_JEWEL01 = "com.duet.pocketworld.jewel_01";
    public static string SHOP_INAPP_CODE_JEWEL02 = "com.duet.pocketworld.jewel_02";
    public static string SHOP_INAPP_CODE_JEWEL03 = "com.duet.pocketworld.jewel_03";
    public static string SHOP_INAPP_CODE_JEWEL04 = "com.duet.pocketworld.jewel_04";
    public static string SHOP_INAPP_CODE_JEWEL05 = "com.duet.pocketworld.jewel_05";
    public static string SHOP_INAPP_CODE_JEWEL06 = "com.duet.pocketworld.jewel_06";
    /// <summary>
    /// Store product codes passed to AndroidManager.RequestCashItem by MainShopBuyBTN. The jewel
    /// codes serve shop indices 1 to 6, and these premium and package codes serve 101, 102 and 301
    /// to 303.
    /// </summary>
    public static string SHOP_INAPP_CODE_PREMIUM01 = "com.duet.pocketworld.premium_01"; //하트엔젤세트
    public static string SHOP_INAPP_CODE_PREMIUM02 = "com.duet.pocketworld.premium_02"; //마피아세트
    public static string SHOP_INAPP_CODE_PACKAGE01 = "com.duet.pocketworld.package_01"; //패키지1
    public static string SHOP_INAPP_CODE_PACKAGE02 = "com.duet.pocketworld.package_02"; //패키지2
    public static string SHOP_INAPP_CODE_PACKAGE03 = "com.duet.pocketworld.package_03"; //패키지3


    public UIGrid _grid;

    //0번이 원이고 그 이후 순서대로 1번부터
    public GameObject[] g_PremiumList = new GameObject[10]; //프리미엄
    /// <summary>
    /// Entries use slots 1 and 2 of g_PremiumList and slots 1 to 3 of g_PackageList. The size of 10
    /// is only the default, since Unity replaces public array fields with the values set on the
    /// object.
    /// </summary>
    public GameObject[] g_PackageList = new GameObject[10]; //패키지


    //수정
    public static int[] m_iJewelBuyValue = new int[6] { 110, 165, 400, 1430, 2100, 4950 };
    //골드
    public static int[] m_iGoldBuyValue = new int[6] { 2000, 11000, 24000, 78000, 140000, 300000 };
    //골드가격
    public static int[] m_iGoldBuyPrice = new int[6] { 10, 50, 100, 300, 500, 1000 };

    /// <summary>
    /// Runs on every enable, so each return to the shop re-reads the saved purchase states.
    /// </summary>
    void OnEnable()
    {
        Success_BUY_PREMIUM(101);
        Success_BUY_PREMIUM(102);
        Success_BUY_PREMIUM(301);
        Success_BUY_PREMIUM(302);
        Success_BUY_PREMIUM(303);
    }

    /// <summary>
    /// A state of 1 or more hides the entry and any other value shows it. An index with no case
    /// changes no visibility but still enables the grid.
    /// </summary>
    public void Success_BUY_PREMIUM(int index)
    {
       
        switch (index)
        {
            case 101: //하트엔젤세트
                if (BUY_STATE_PREMIUM01 >= 1)
                {
                    g_PremiumList[1].SetActive(false);
                }
                else
                {
                    g_PremiumList[1].SetActive(true);
                }
                break;

            case 102: //마피아세트
                if (BUY_STATE_PREMIUM02 >= 1)
                {
                    g_PremiumList[2].SetActive(false);
                }
                else
                {
                    g_PremiumList[2].SetActive(true);
                }
                break;

            case 301: //초급자패키지
                if (BUY_STATE_PACKAGE01 >= 1)
                {
                    g_PackageList[1].SetActive(false);
                }
                else
                {
                    g_PackageList[1].SetActive(true);
                }
                break;

            case 302: //중급자패키지
                if (BUY_STATE_PACKAGE02 >= 1)
                {
                    g_PackageList[2].SetActive(false);
                }
                else
                {
                    g_PackageList[2].SetActive(true);
                }
                break;

            case 303: //고급자패키지
                if (BUY_STATE_PACKAGE03 >= 1)
                {
                    g_PackageList[3].SetActive(false);
                }
                else
                {
                    g_PackageList[3].SetActive(true);
                }
                break;
        }
        // Re-enables the UIGrid component after the entries' visibility may have changed.
        _grid.enabled = true;
    }
    
#region 컴포넌트

    /// <summary>
    /// Each state is read from or written to EncryptedPlayerPrefs on every access, under a key
    /// equal to the property name, with no cached copy kept in this class.
    /// </summary>
    public static int BUY_STATE_PREMIUM01
    {
        get { 
            return EncryptedPlayerPrefs.GetInt("BUY_STATE_PREMIUM01");
        }

        set
        {
            EncryptedPlayerPrefs.SetInt("BUY_STATE_PREMIUM01", value);
        }

    }

    public static int BUY_STATE_PREMIUM02
    {
        get
        {
            return EncryptedPlayerPrefs.GetInt("BUY_STATE_PREMIUM02");
        }

        set
        {
            EncryptedPlayerPrefs.SetInt("BUY_STATE_PREMIUM02", value);
        }

    }

    public static int BUY_STATE_PACKAGE01
    {
        get
        {
            return EncryptedPlayerPrefs.GetInt("BUY_STATE_PACKAGE01");
        }

        set
        {
            EncryptedPlayerPrefs.SetInt("BUY_STATE_PACKAGE01", value);
        }

    }

    public static int BUY_STATE_PACKAGE02
    {
        get
        {
            return EncryptedPlayerPrefs.GetInt("BUY_STATE_PACKAGE02");
        }

        set
        {
            EncryptedPlayerPrefs.SetInt("BUY_STATE_PACKAGE02", value);
        }

    }

    public static int BUY_STATE_PACKAGE03
    {
        get
        {
            return EncryptedPlayerPrefs.GetInt("BUY_STATE_PACKAGE03");
        }

        set
        {
            EncryptedPlayerPrefs.SetInt("BUY_STATE_PACKAGE03", value);
        }

    }
#endregion

}
