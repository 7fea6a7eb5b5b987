/*
 * Shows one directory tab at a time. ButtonSelect hides every highlight and list in the two paired
 * arrays, shows the pair at Index, then resets the scroll view, grid and panel clipping. OnEnable
 * opens tab 0 each time the object is enabled.
 */
using UnityEngine;

public class DictionaryManager : MonoBehaviour {
	public UIGrid       _uiGrid;
	public UIScrollView _scrollView;
	public UIPanel      _panel;
	public GameObject[] g_DirButtonEna = new GameObject[15];
	public GameObject[] g_DirList = new GameObject[15];

	void OnEnable()
	{
		ButtonSelect (0);
	}

	public void ButtonSelect(int Index)
	{
		for (int i = 0; i < g_DirList.Length; i++)
		{
			if (g_DirButtonEna[i] != null)
				g_DirButtonEna[i].SetActive (false);

			if (g_DirList[i] != null)
				g_DirList[i].SetActive(false);
		}

		if (g_DirButtonEna[Index] != null)
			g_DirButtonEna[Index].SetActive (true);

		if (g_DirList[Index] != null)
			g_DirList[Index].SetActive (true);

		_scrollView.ResetPosition ();
		_uiGrid.enabled = true;
		_panel.transform.localPosition = new Vector3 (65f, 37f, 0f);
		_panel.clipOffset = new Vector2 (0f, -11f);
		return;
	}
}
