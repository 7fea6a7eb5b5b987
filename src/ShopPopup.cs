/*
 * Opens the shop window on click; nothing here closes it.
 */
using UnityEngine;

public class ShopPopup : MonoBehaviour 
{
	public GameObject g_Window;

	void OnClick()
	{
		ShowWindow();
	}

	public void ShowWindow()
	{
		g_Window.SetActive(true);
	}
}
