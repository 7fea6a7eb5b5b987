/*
 * Hides g_Window on click after a sound and resetting Time.timeScale to 1; WindowType 1 also
 * clears NpcManager's talk state, and the "Button_exitINVEN" button or a "GiftPopup" window also
 * hides g_EtcObj.
 */
using UnityEngine;

public class WindowHide : MonoBehaviour
{
	public int WindowType;

	public GameObject g_Window;

	public GameObject g_EtcObj;

	private void OnClick()
	{
		this.SetClick();
	}

	public void SetClick()
	{
		Sound_Effect_Second.Instance.SOUNDPLAY_EFFECT("itemSelect");
		Time.timeScale = 1f;
		if (this.WindowType == 1)
		{
			NpcManager.m_bTalkState = false;
		}
		if (base.gameObject.name == "Button_exitINVEN")
		{
			this.g_EtcObj.SetActive(false);
		}
		if (this.g_Window.name == "GiftPopup")
		{
			this.g_EtcObj.SetActive(false);
		}
		this.g_Window.SetActive(false);
	}
}
