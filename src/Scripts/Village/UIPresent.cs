/*
 * Handles a tap on a present button. Present index 1 adds 10, 5 and 2 of use items 1, 15 and 11,
 * opens its popup, records the persisted flag and hides the button. Any other index only plays the
 * sound and opens the other popup.
 */
using UnityEngine;

public class UIPresent : MonoBehaviour
{
	
	public int presentIndex;
	public GameObject g_PresentPopup01;
	public GameObject g_PresentPopupEtc;
	
	void OnClick()
	{
		if(presentIndex == 1)
		{
			g_PresentPopup01.SetActive(true);
			PlayerUseItemManager.SetUseItemIndex(1, PlayerUseItemManager.GetUseItemIndex(1) + 10);
			PlayerUseItemManager.SetUseItemIndex(15, PlayerUseItemManager.GetUseItemIndex(15) + 5);
			PlayerUseItemManager.SetUseItemIndex(11, PlayerUseItemManager.GetUseItemIndex(11) + 2);
			PRESENT_FLAG_01 = 1;
			this.gameObject.SetActive(false);
			Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("itembuy");
		}
		else
		{
			Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("itembuy");
			g_PresentPopupEtc.SetActive(true);
		}
	}
	
	
	/// <summary>
	/// Stored in EncryptedPlayerPrefs, so it survives restarts. OnClick sets it to 1 once present 1
	/// is claimed.
	/// </summary>
	public static int PRESENT_FLAG_01
    {
        get { return EncryptedPlayerPrefs.GetInt("PRESENT_FLAG_01"); }
        set { EncryptedPlayerPrefs.SetInt("PRESENT_FLAG_01", value); }
    }
}
