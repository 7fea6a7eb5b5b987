/*
 * Switches shop tabs by hiding every listed panel and showing the one at Index - 1, so Index is
 * one-based and must not exceed the list length.
 */
using UnityEngine;

public class Shop_Tap : MonoBehaviour
{
	public int Index;
	public GameObject[] g_InventoryList = new GameObject[5];
	
	void OnClick()
	{
		SetClick(Index);
	}

	void SetClick(int _index)
	{
		Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("tap_BTN");
		for (int i=0; i < g_InventoryList.Length; ++i)
		{
			if (g_InventoryList[i] != null)
			{
				g_InventoryList[i].SetActive (false);
			}
		}
		
		if (g_InventoryList[_index - 1] != null)
		{
			g_InventoryList[_index - 1].SetActive (true);
		}
	}
}
