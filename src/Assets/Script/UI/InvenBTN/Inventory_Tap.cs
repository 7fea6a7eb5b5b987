/*
 * Tab button: a click plays the tab sound, stores its 1-based index statically and shows only the
 * matching inventory panel.
 */
using UnityEngine;

public class Inventory_Tap : MonoBehaviour
{
	public static int m_iSelectTapIndex;
	public int Index;
	public GameObject g_NewImage;
	public GameObject[] g_InventoryList = new GameObject[5];

	// Use this for initialization
	void Start()
	{
	    // Every tab instance resets the shared index to 1 on Start.
	    m_iSelectTapIndex = 1;
	}

	void OnClick()
	{
		SetClick(Index);
	}
	
	public void SetClick(int _index)
	{
		Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("tap_BTN");
		m_iSelectTapIndex = _index;
		
		for(int i = 0; i < g_InventoryList.Length; ++i)
		{
		    g_InventoryList[i].SetActive(false);
		}
		// Index is 1-based, so tab 1 shows element 0, and an index outside 1 to Length throws.
		g_InventoryList[_index-1].SetActive(true);

		if(g_NewImage != null)
		{
		    g_NewImage.SetActive(false);
		}
	}
}
