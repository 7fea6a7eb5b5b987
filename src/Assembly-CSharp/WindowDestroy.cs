/*
 * Closes a window when clicked: plays the "itemSelect" sound, then destroys g_Window.
 */
using System;
using UnityEngine;

public class WindowDestroy : MonoBehaviour
{
	public GameObject g_Window;

	private void OnClick()
	{
		Sound_Effect_Second.Instance.SOUNDPLAY_EFFECT("itemSelect");
		UnityEngine.Object.Destroy(this.g_Window);
	}
}
