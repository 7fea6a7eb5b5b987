using UnityEngine;

public class ShopPopup : MonoBehaviour 
{
	public GameObject g_Window;

	public void ShowWindow()
	{
		g_Window.SetActive(true);
	}
}
