/*
 * Shows one inventory panel per clicked tab and hides the others, storing the chosen tab in a
 * static index that every instance shares.
 */
using System;
using UnityEngine;

public class Craft_Tap : MonoBehaviour
{
    public static int m_iCurrentCraftTapIndex;
    public int Index;
    public GameObject[] g_InventoryList = new GameObject[5];
    public GameObject g_NewNotice;

    void Start()
    {
        // Each instance's Start resets the shared index to 1.
        m_iCurrentCraftTapIndex = 1;
    }

    void OnClick()
    {
        SetClick(Index);
    }

    void SetClick(int _index)
    {
        Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("tap_BTN");
        m_iCurrentCraftTapIndex = _index;
        for (int i = 0; i < g_InventoryList.Length; ++i)
        {
            if (g_InventoryList[i] != null)
                g_InventoryList[i].SetActive(false);
        }

        // Tab indexes are 1-based, so Index 3 shows slot 2.
        if (g_InventoryList[_index - 1] != null)
            g_InventoryList[_index - 1].SetActive(true);
        if (g_NewNotice != null)
            g_NewNotice.SetActive(false);
    }
}
