/*
 * On click, reads the shared popup message index; index 1 hides the window and quits the
 * application.
 */
using UnityEngine;

public class Popup_OK : MonoBehaviour {
	
	public GameObject g_Window;

	void OnClick()
	{
		SetPopupEvent ();
	}

	void SetPopupEvent()
	{
		int PopupIndex = PopupManager.m_iMessageIndex;
		switch (PopupIndex) {
		case 1:
			HidePopup();
			Application.Quit();
			break;

		}
	}

	void HidePopup()
	{
		g_Window.SetActive(false);
	}
}
