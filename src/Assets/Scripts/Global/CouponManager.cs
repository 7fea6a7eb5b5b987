/*
 * Redeems typed coupon codes, each at most once per stored flag. OnClick reads the input field and
 * compares it with the static code strings in order: gem, special, premium, free, then the one
 * that clears Global.BAD_PLAYER_CHK. Each code has its own integer saved through
 * EncryptedPlayerPrefs. A stored 1 means the code was already used, so a red toast is shown and
 * nothing else changes. Otherwise the flag is set to 1, the rewards are granted, a blue toast is
 * shown, the window is hidden and a sound plays. OnEnable resets the field text each time the
 * window is shown again.
 */
using UnityEngine;

public class CouponManager : MonoBehaviour
{
    /// <summary>
    /// Window hidden after every successful redemption. It is left open on rejection so the player
    /// can try again.
    /// </summary>
    public GameObject g_Window;
    /// <summary>
    /// Input field read on click. OnEnable overwrites its text with a placeholder.
    /// </summary>
    public UIInput input_coupon;

    /// <summary>
    /// Receives each coupon's jewel amount through SetJewel. The amounts are fixed literals inside
    /// OnClick, not stored with the code strings.
    /// </summary>
    public CommonInfo _commonInfo;

    /// <summary>
    /// Codes are compared with == against the raw input, so matching is exact and case-sensitive:
    /// "pocketzzang", or "POCKETZZANG" with a trailing space, matches nothing. Codes 05 to 07
    /// contain Hangul and must be entered exactly as stored.
    /// </summary>
    static public string str_free_01 = "POCKETZZANG";
    static public string str_free_02 = "POCKETCAFE";
    static public string str_free_03 = "POCKETGOOD";
    static public string str_free_04 = "POCKETCRAZY";
    static public string str_free_05 = "포켓월드인디라";
    static public string str_free_06 = "포켓월드꿀잼";
    static public string str_free_07 = "포켓월드가입보상";

    /// <summary>
    /// Gem codes grant only jewels: 120, 180, 430, 1530, 2200 and 5050 for 01 to 06.
    /// </summary>
    static public string str_gem_01 = "POCKETGEMBS1";
    static public string str_gem_02 = "POCKETGEMBY2";
    static public string str_gem_03 = "POCKETGEMSB3";
    static public string str_gem_04 = "POCKETGEMCSS4";
    static public string str_gem_05 = "POCKETGEMLCB5";
    static public string str_gem_06 = "POCKETGEMSGO6";

    /// <summary>
    /// Special codes also set a MainShopManager premium buy state and unlock two wear indices, plus
    /// a small jewel bonus.
    /// </summary>
    static public string str_special_01 = "POCKETLEGEND";
    static public string str_special_02 = "POCKETMAFIASET";

    /// <summary>
    /// Premium codes add to a use item and an etc item count, set a MainShopManager package buy
    /// state and grant jewels.
    /// </summary>
    static public string str_premium_01 = "PACKAGEFIR";
    static public string str_premium_02 = "SECPACKAGE";
    static public string str_premium_03 = "PACKAGETHR";

	/// <summary>
	/// Grants nothing. It resets Global.BAD_PLAYER_CHK to 0, guarded by its own NOT_BAD_USER flag.
	/// </summary>
	static public string str_notbaduser= "NOTBADUSER";

    /// <summary>
    /// Each flag property reads and writes its own key through EncryptedPlayerPrefs, so a
    /// redemption persists across sessions. OnClick only tests for exactly 1, so any other stored
    /// value counts as not yet used.
    /// </summary>
    static public int COUPON_FREE_01
    {
        get { return EncryptedPlayerPrefs.GetInt("COUPON_FREE_01"); }
        set { EncryptedPlayerPrefs.SetInt("COUPON_FREE_01", value); }
    }
    static public int COUPON_FREE_02
    {
        get { return EncryptedPlayerPrefs.GetInt("COUPON_FREE_02"); }
        set { EncryptedPlayerPrefs.SetInt("COUPON_FREE_02", value); }
    }
    static public int COUPON_FREE_03
    {
        get { return EncryptedPlayerPrefs.GetInt("COUPON_FREE_03"); }
        set { EncryptedPlayerPrefs.SetInt("COUPON_FREE_03", value); }
    }
    static public int COUPON_FREE_04
    {
        get { return EncryptedPlayerPrefs.GetInt("COUPON_FREE_04"); }
        set { EncryptedPlayerPrefs.SetInt("COUPON_FREE_04", value); }
    }
    static public int COUPON_FREE_05
    {
        get { return EncryptedPlayerPrefs.GetInt("COUPON_FREE_05"); }
        set { EncryptedPlayerPrefs.SetInt("COUPON_FREE_05", value); }
    }
    static public int COUPON_FREE_06
    {
        get { return EncryptedPlayerPrefs.GetInt("COUPON_FREE_06"); }
        set { EncryptedPlayerPrefs.SetInt("COUPON_FREE_06", value); }
    }
    static public int COUPON_FREE_07
    {
        get { return EncryptedPlayerPrefs.GetInt("COUPON_FREE_07"); }
        set { EncryptedPlayerPrefs.SetInt("COUPON_FREE_07", value); }
    }
    static public int COUPON_GEM_01
    {
        get { return EncryptedPlayerPrefs.GetInt("COUPON_GEM_01"); }
        set { EncryptedPlayerPrefs.SetInt("COUPON_GEM_01", value); }
    }
    static public int COUPON_GEM_02
    {
        get { return EncryptedPlayerPrefs.GetInt("COUPON_GEM_02"); }
        set { EncryptedPlayerPrefs.SetInt("COUPON_GEM_02", value); }
    }
    static public int COUPON_GEM_03
    {
        get { return EncryptedPlayerPrefs.GetInt("COUPON_GEM_03"); }
        set { EncryptedPlayerPrefs.SetInt("COUPON_GEM_03", value); }
    }
    static public int COUPON_GEM_04
    {
        get { return EncryptedPlayerPrefs.GetInt("COUPON_GEM_04"); }
        set { EncryptedPlayerPrefs.SetInt("COUPON_GEM_04", value); }
    }
    static public int COUPON_GEM_05
    {
        get { return EncryptedPlayerPrefs.GetInt("COUPON_GEM_05"); }
        set { EncryptedPlayerPrefs.SetInt("COUPON_GEM_05", value); }
    }
    static public int COUPON_GEM_06
    {
        get { return EncryptedPlayerPrefs.GetInt("COUPON_GEM_06"); }
        set { EncryptedPlayerPrefs.SetInt("COUPON_GEM_06", value); }
    }

    /// <summary>
    /// Flags for the two special codes, checked and set the same way as the gem and free flags.
    /// </summary>
    static public int COUPON_SPECIAL_01
    {
        get { return EncryptedPlayerPrefs.GetInt("COUPON_SPECIAL_01"); }
        set { EncryptedPlayerPrefs.SetInt("COUPON_SPECIAL_01", value); }
    }
    static public int COUPON_SPECIAL_02
    {
        get { return EncryptedPlayerPrefs.GetInt("COUPON_SPECIAL_02"); }
        set { EncryptedPlayerPrefs.SetInt("COUPON_SPECIAL_02", value); }
    }

    /// <summary>
    /// Flags for the three premium package codes.
    /// </summary>
    static public int COUPON_PREMIUM_01
    {
        get { return EncryptedPlayerPrefs.GetInt("COUPON_PREMIUM_01"); }
        set { EncryptedPlayerPrefs.SetInt("COUPON_PREMIUM_01", value); }
    }

    static public int COUPON_PREMIUM_02
    {
        get { return EncryptedPlayerPrefs.GetInt("COUPON_PREMIUM_02"); }
        set { EncryptedPlayerPrefs.SetInt("COUPON_PREMIUM_02", value); }
    }

    static public int COUPON_PREMIUM_03
    {
        get { return EncryptedPlayerPrefs.GetInt("COUPON_PREMIUM_03"); }
        set { EncryptedPlayerPrefs.SetInt("COUPON_PREMIUM_03", value); }
    }

    /// <summary>
    /// Flag guarding the code that resets Global.BAD_PLAYER_CHK.
    /// </summary>
    static public int NOT_BAD_USER
    {
        get { return EncryptedPlayerPrefs.GetInt("NOT_BAD_USER"); }
        set { EncryptedPlayerPrefs.SetInt("NOT_BAD_USER", value); }
    }

    /// <summary>
    /// Copy of the field text taken at the start of each click. The reset in OnEnable is always
    /// overwritten before any comparison.
    /// </summary>
    string inputString = string.Empty;

    void OnEnable()
    {
        // The placeholder equals no code. Clicking without typing therefore falls through to the
        // unknown-code branch and shows a red toast.
        input_coupon.value = "Coupon Number";
        inputString = string.Empty;
    }

    /// <summary>
    /// Runs the whole redemption in one pass. Exactly one branch runs: a used code returns early
    /// after a red toast, a new code runs its reward block, and anything else shows the
    /// unknown-code toast. Every branch follows the same steps: check the flag, write 1, grant,
    /// toast, hide the window, play "itembuy". A new code must follow that pattern and get its own
    /// persisted flag property.
    /// </summary>
    void OnClick()
    {
        inputString = input_coupon.value;

            if (inputString == str_gem_01)
            {
                // Trace for POCKETGEMBS1 on first use: COUPON_GEM_01 is not 1, so it becomes 1,
                // SetJewel(120) runs, a blue toast appears and the window closes. On a second try
                // the flag reads 1, so a red toast appears and the method returns with the window
                // still open.
                if (COUPON_GEM_01 == 1)
                {
                    // Every toast in this class passes 121 as the first argument. The last
                    // argument picks the colour: red for rejection, blue for success.
                    GlobalToast.Instance.ShowGlobalToast(121, "이미 사용한 쿠폰입니다", "red");
                    return;
                }
                else
                {
                    COUPON_GEM_01 = 1;
                    _commonInfo.SetJewel(120);
                    GlobalToast.Instance.ShowGlobalToast(121, "쿠폰에서 120수정을 얻었습니다", "blue");
					// Deactivating the window also means OnEnable runs again, and resets the
					// field, the next time it is shown.
					g_Window.SetActive (false);
					Sound_Effect.Instance.SOUNDPLAY_EFFECT("itembuy");
                }
            }
            else if (inputString == str_gem_02)
            {
                if (COUPON_GEM_02 == 1)
                {
                    GlobalToast.Instance.ShowGlobalToast(121, "이미 사용한 쿠폰입니다", "red");
                    return;
                }
                else
                {
                    COUPON_GEM_02 = 1;
                    _commonInfo.SetJewel(180);
                    GlobalToast.Instance.ShowGlobalToast(121, "쿠폰에서 180수정을 얻었습니다", "blue");
					// Same steps as gem 01 with 180 jewels. Only the flag, amount and toast text
					// change.
					g_Window.SetActive (false);
                    Sound_Effect.Instance.SOUNDPLAY_EFFECT("itembuy");
                }
            }
            else if (inputString == str_gem_03)
            {
                if (COUPON_GEM_03 == 1)
                {
                    GlobalToast.Instance.ShowGlobalToast(121, "이미 사용한 쿠폰입니다", "red");
                    return;
                }
                else
                {
                    COUPON_GEM_03 = 1;
                    // Gem 03 grants 430 jewels.
                    _commonInfo.SetJewel(430);
                    GlobalToast.Instance.ShowGlobalToast(121, "쿠폰에서 430수정을 얻었습니다", "blue");
					g_Window.SetActive (false);
                    Sound_Effect.Instance.SOUNDPLAY_EFFECT("itembuy");
                }
            }
            else if (inputString == str_gem_04)
            {
                if (COUPON_GEM_04 == 1)
                {
                    GlobalToast.Instance.ShowGlobalToast(121, "이미 사용한 쿠폰입니다", "red");
                    return;
                }
                else
                {
                    COUPON_GEM_04 = 1;
                    // Gem 04 grants 1530 jewels.
                    _commonInfo.SetJewel(1530);
                    GlobalToast.Instance.ShowGlobalToast(121, "쿠폰에서 1530수정을 얻었습니다", "blue");
					g_Window.SetActive (false);
                    Sound_Effect.Instance.SOUNDPLAY_EFFECT("itembuy");
                }
            }
            else if (inputString == str_gem_05)
            {
                if (COUPON_GEM_05 == 1)
                {
                    GlobalToast.Instance.ShowGlobalToast(121, "이미 사용한 쿠폰입니다", "red");
                    return;
                }
                else
                {
                    COUPON_GEM_05 = 1;
                    // Gem 05 grants 2200 jewels.
                    _commonInfo.SetJewel(2200);
                    GlobalToast.Instance.ShowGlobalToast(121, "쿠폰에서 2200수정을 얻었습니다", "blue");
					g_Window.SetActive (false);
                    Sound_Effect.Instance.SOUNDPLAY_EFFECT("itembuy");
                }
            }
            else if (inputString == str_gem_06)
            {
                if (COUPON_GEM_06 == 1)
                {
                    GlobalToast.Instance.ShowGlobalToast(121, "이미 사용한 쿠폰입니다", "red");
                    return;
                }
                else
                {
                    COUPON_GEM_06 = 1;
                    // Gem 06 grants 5050 jewels, the largest single jewel reward here.
                    _commonInfo.SetJewel(5050);
                    GlobalToast.Instance.ShowGlobalToast(121, "쿠폰에서 5050수정을 얻었습니다", "blue");
					g_Window.SetActive (false);
                    Sound_Effect.Instance.SOUNDPLAY_EFFECT("itembuy");
                }
            }

            else if (inputString == str_special_01)
            {
                if (COUPON_SPECIAL_01 == 1)
                {
                    GlobalToast.Instance.ShowGlobalToast(121, "이미 사용한 쿠폰입니다", "red");
                    return;
                }
                else
                {
                    COUPON_SPECIAL_01 = 1;
                    // Sets MainShopManager.BUY_STATE_PREMIUM01 to 1 and unlocks wear indices 222
                    // and 242 with value 1, then adds a 30 jewel bonus.
                    MainShopManager.BUY_STATE_PREMIUM01 = 1;
                    PlayerWearManager.SetWearIndex(222, 1);
                    PlayerWearManager.SetWearIndex(242, 1);
                    _commonInfo.SetJewel(30);
                    GlobalToast.Instance.ShowGlobalToast(121, "쿠폰에서 보너스 수정과\n엔젤하트세트를 얻었습니다", "blue");
					g_Window.SetActive (false);
                    Sound_Effect.Instance.SOUNDPLAY_EFFECT("itembuy");
                }
            }
            else if (inputString == str_special_02)
            {
                if (COUPON_SPECIAL_02 == 1)
                {
                    GlobalToast.Instance.ShowGlobalToast(121, "이미 사용한 쿠폰입니다", "red");
                    return;
                }
                else
                {
                    COUPON_SPECIAL_02 = 1;
                    // Sets BUY_STATE_PREMIUM02 and unlocks wear indices 147 and 109.
                    MainShopManager.BUY_STATE_PREMIUM02 = 1;
                    PlayerWearManager.SetWearIndex(147, 1);
                    PlayerWearManager.SetWearIndex(109, 1);

                    // Unlike special 01, it also passes the same two indices to Global's charm
                    // setters: 109 as costume, 147 as head. Then it adds 50 jewels.
                    Global.SetCharmCostume(109);
                    Global.SetCharmHead(147);
                    _commonInfo.SetJewel(50);
                    GlobalToast.Instance.ShowGlobalToast(121, "쿠폰에서 보너스 수정과\n마피아세트를 얻었습니다", "blue");
					g_Window.SetActive (false);
                    Sound_Effect.Instance.SOUNDPLAY_EFFECT("itembuy");
                }
            }
            else if (inputString == str_premium_01)
            {
                if (COUPON_PREMIUM_01 == 1)
                {
                    GlobalToast.Instance.ShowGlobalToast(121, "이미 사용한 쿠폰입니다", "red");
                    return;
                }
                else
                {
                    COUPON_PREMIUM_01 = 1;
                    MainShopManager.BUY_STATE_PACKAGE01 = 1;
                    // Counts are read and incremented rather than overwritten. For example, if use
                    // item 31 holds 4 it becomes 34, and etc item 135 gains 5 the same way. Then
                    // 60 jewels are added.
                    PlayerUseItemManager.SetUseItemIndex(31, PlayerUseItemManager.GetUseItemIndex(31) + 30);
                    PlayerEtcItemManager.SetEtcItemIndex(135, PlayerEtcItemManager.GetEtcItemIndex(135) + 5);
                    _commonInfo.SetJewel(60);
                    GlobalToast.Instance.ShowGlobalToast(121, "쿠폰에서 초급자 패키지를 얻었습니다", "blue");
					g_Window.SetActive (false);
                    Sound_Effect.Instance.SOUNDPLAY_EFFECT("itembuy");
                }
            }
            else if (inputString == str_premium_02)
            {
                if (COUPON_PREMIUM_02 == 1)
                {
                    GlobalToast.Instance.ShowGlobalToast(121, "이미 사용한 쿠폰입니다", "red");
                    return;
                }
                else
                {
                    COUPON_PREMIUM_02 = 1;
                    MainShopManager.BUY_STATE_PACKAGE02 = 1;
                    // Same read-plus-add pattern: use item 32 gains 30, etc item 136 gains 7, and
                    // 250 jewels are added.
                    PlayerUseItemManager.SetUseItemIndex(32, PlayerUseItemManager.GetUseItemIndex(32) + 30);
                    PlayerEtcItemManager.SetEtcItemIndex(136, PlayerEtcItemManager.GetEtcItemIndex(136) + 7);
                    _commonInfo.SetJewel(250);
                    GlobalToast.Instance.ShowGlobalToast(121, "쿠폰에서 중급자 패키지를 얻었습니다", "blue");
					g_Window.SetActive (false);
                    Sound_Effect.Instance.SOUNDPLAY_EFFECT("itembuy");
                }
            }
            else if (inputString == str_premium_03)
            {
                if (COUPON_PREMIUM_03 == 1)
                {
                    GlobalToast.Instance.ShowGlobalToast(121, "이미 사용한 쿠폰입니다", "red");
                    return;
                }
                else
                {
                    COUPON_PREMIUM_03 = 1;
                    MainShopManager.BUY_STATE_PACKAGE03 = 1;
                    // Use item 33 gains 30, etc item 137 gains 10, and 950 jewels are added. The
                    // package number and item indices rise together across premium 01 to 03.
                    PlayerUseItemManager.SetUseItemIndex(33, PlayerUseItemManager.GetUseItemIndex(33) + 30);
                    PlayerEtcItemManager.SetEtcItemIndex(137, PlayerEtcItemManager.GetEtcItemIndex(137) + 10);
                    _commonInfo.SetJewel(950);
                    GlobalToast.Instance.ShowGlobalToast(121, "쿠폰에서 고급자 패키지를 얻었습니다", "blue");
					g_Window.SetActive (false);
                    Sound_Effect.Instance.SOUNDPLAY_EFFECT("itembuy");
                }
            }




            else if (inputString == str_free_01)
            {
                // Free codes grant only jewels: 30, 60, 100, 500, 80, 30 and 20 for 01 to 07.
                if (COUPON_FREE_01 == 1)
                {
                    GlobalToast.Instance.ShowGlobalToast(121, "이미 사용한 쿠폰입니다", "red");
                    return;
                }
                else
                {
                    COUPON_FREE_01 = 1;
                    _commonInfo.SetJewel(30);
                    GlobalToast.Instance.ShowGlobalToast(121, "쿠폰에서 30수정을 얻었습니다", "blue");
					g_Window.SetActive (false);
                    Sound_Effect.Instance.SOUNDPLAY_EFFECT("itembuy");
                }
            }
            else if (inputString == str_free_02)
            {
                if (COUPON_FREE_02 == 1)
                {
                    GlobalToast.Instance.ShowGlobalToast(121, "이미 사용한 쿠폰입니다", "red");
                    return;
                }
                else
                {
                    COUPON_FREE_02 = 1;
                    _commonInfo.SetJewel(60);
                    GlobalToast.Instance.ShowGlobalToast(121, "쿠폰에서 60수정을 얻었습니다", "blue");
					g_Window.SetActive (false);
                    Sound_Effect.Instance.SOUNDPLAY_EFFECT("itembuy");
                }
            }
            else if (inputString == str_free_03)
            {
                if (COUPON_FREE_03 == 1)
                {
                    GlobalToast.Instance.ShowGlobalToast(121, "이미 사용한 쿠폰입니다", "red");
                    return;
                }
                else
                {
                    COUPON_FREE_03 = 1;
                    _commonInfo.SetJewel(100);
                    GlobalToast.Instance.ShowGlobalToast(121, "쿠폰에서 100수정을 얻었습니다", "blue");
					g_Window.SetActive (false);
                    Sound_Effect.Instance.SOUNDPLAY_EFFECT("itembuy");
                }
            }
            else if (inputString == str_free_04)
            {
                if (COUPON_FREE_04 == 1)
                {
                    GlobalToast.Instance.ShowGlobalToast(121, "이미 사용한 쿠폰입니다", "red");
                    return;
                }
                else
                {
                    COUPON_FREE_04 = 1;
                    _commonInfo.SetJewel(500);
                    GlobalToast.Instance.ShowGlobalToast(121, "쿠폰에서 500수정을 얻었습니다", "blue");
					g_Window.SetActive (false);
                    Sound_Effect.Instance.SOUNDPLAY_EFFECT("itembuy");
                }
            }
            else if (inputString == str_free_05)
            {
                if (COUPON_FREE_05 == 1)
                {
                    GlobalToast.Instance.ShowGlobalToast(121, "이미 사용한 쿠폰입니다", "red");
                    return;
                }
                else
                {
                    COUPON_FREE_05 = 1;
                    _commonInfo.SetJewel(80);
                    GlobalToast.Instance.ShowGlobalToast(121, "쿠폰에서 80수정을 얻었습니다", "blue");
					g_Window.SetActive (false);
                    Sound_Effect.Instance.SOUNDPLAY_EFFECT("itembuy");
                }
            }
            else if (inputString == str_free_06)
            {
                if (COUPON_FREE_06 == 1)
                {
                    GlobalToast.Instance.ShowGlobalToast(121, "이미 사용한 쿠폰입니다", "red");
                    return;
                }
                else
                {
                    COUPON_FREE_06 = 1;
                    _commonInfo.SetJewel(30);
                    GlobalToast.Instance.ShowGlobalToast(121, "쿠폰에서 30수정을 얻었습니다", "blue");
					g_Window.SetActive (false);
                    Sound_Effect.Instance.SOUNDPLAY_EFFECT("itembuy");
                }
            }
            else if (inputString == str_free_07)
            {
                if (COUPON_FREE_07 == 1)
                {
                    GlobalToast.Instance.ShowGlobalToast(121, "이미 사용한 쿠폰입니다", "red");
                    return;
                }
                else
                {
                    COUPON_FREE_07 = 1;
                    _commonInfo.SetJewel(20);
                    GlobalToast.Instance.ShowGlobalToast(121, "쿠폰에서 20수정을 얻었습니다", "blue");
					g_Window.SetActive (false);
                    Sound_Effect.Instance.SOUNDPLAY_EFFECT("itembuy");
                }
            }

		else if (inputString == str_notbaduser)
		{
			// Once NOT_BAD_USER is 1 this code is rejected like any other used coupon, even if
			// BAD_PLAYER_CHK has been set again since.
			if (NOT_BAD_USER == 1)
			{

				GlobalToast.Instance.ShowGlobalToast(121, "이미 사용한 쿠폰입니다", "red");
				return;
			}
			else
			{
				NOT_BAD_USER = 1;
				// The only change is this reset to 0. No jewels or items are granted.
				Global.BAD_PLAYER_CHK = 0;
				GlobalToast.Instance.ShowGlobalToast(121, "배드유저 해제", "blue");
				g_Window.SetActive (false);
				Sound_Effect.Instance.SOUNDPLAY_EFFECT("itembuy");
			}
		}

        else
        {
            // Unknown input changes no flag or reward, and the window stays open for another
            // attempt.
            GlobalToast.Instance.ShowGlobalToast(121, "없는 쿠폰번호 입니다", "red");
            return;
        }

    }
}
