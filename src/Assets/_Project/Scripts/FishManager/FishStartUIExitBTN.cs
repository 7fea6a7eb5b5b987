/*
 * Closes the fishing window and clears the NPC talk and fishing flags, which stops marker input.
 */
using UnityEngine;

public class FishStartUIExitBTN : MonoBehaviour
{
    public GameObject g_Window;

    void OnClick()
    {
        Sound_Effect_Second.Instance.SOUNDPLAY_EFFECT("itemSelect");
        g_Window.SetActive(false);
        NpcManager.m_bTalkState = false;
        FishStartGauge.m_bFishingState = false;
    }
}
