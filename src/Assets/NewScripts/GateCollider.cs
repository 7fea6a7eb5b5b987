/*
 * Turns trigger volumes into scene gates: when the player enters one, its Index picks a scene to
 * load asynchronously behind a loading screen and a warp sound. Two gates are locked by player
 * level and show a toast instead, and Index 999 only shows a toast. A successful pass sets the
 * shared static m_bGateState, which the Start of every gate clears again, and resets
 * VillageManager01.m_iPlayerResetType to 0.
 */
using UnityEngine;


public class GateCollider : MonoBehaviour
{
    public int Index;
    /// <summary>
    /// Static, so a single flag is shared by all gates.
    /// </summary>
    public static bool m_bGateState = false;

    void Start()
    {
        m_bGateState = false;
    }

    void OnTriggerEnter(Collider col)
    {
        // Only colliders tagged PLAYER open a gate, and every other trigger is ignored.
        if (col.gameObject.CompareTag("PLAYER"))
        {
            SetGate();
        }
    }

    void SetGate()
    {
        switch (Index)
        {
            case 1: LoadingUI.Instance.ShowLoading(); Sound_Effect_Third.Instance.SOUNDPLAY_EFFECT("warp01__"); Application.LoadLevelAsync("Village01"); break;
            case 101: LoadingUI.Instance.ShowLoading(); Sound_Effect_Third.Instance.SOUNDPLAY_EFFECT("warp01__"); Application.LoadLevelAsync("Field01"); break;
            case 102: LoadingUI.Instance.ShowLoading(); Sound_Effect_Third.Instance.SOUNDPLAY_EFFECT("warp01__"); Application.LoadLevelAsync("Field02"); break;
            case 103: LoadingUI.Instance.ShowLoading(); Sound_Effect_Third.Instance.SOUNDPLAY_EFFECT("warp01__"); Application.LoadLevelAsync("Field03"); break;
            case 151:
                // Example: a player at level 26 is below 27, so a toast shows and the method
                // returns before loading or touching the statics, while a player at level 27
                // passes.
                if (myPlayer.TempPlayerLevel < 27)
                {
                    GlobalToast.Instance.ShowGlobalToast(121, "27살부터 가능합니다", "red");
                    return;
                }
                LoadingUI.Instance.ShowLoading(); Sound_Effect_Third.Instance.SOUNDPLAY_EFFECT("warp01__"); Application.LoadLevelAsync("Field51"); break;
            case 152: LoadingUI.Instance.ShowLoading(); Sound_Effect_Third.Instance.SOUNDPLAY_EFFECT("warp01__"); Application.LoadLevelAsync("Field52"); break;
            case 153: LoadingUI.Instance.ShowLoading(); Sound_Effect_Third.Instance.SOUNDPLAY_EFFECT("warp01__"); Application.LoadLevelAsync("Field53"); break;
            case 201: 
                if (myPlayer.TempPlayerLevel < 57)
                {
                    GlobalToast.Instance.ShowGlobalToast(121, "57살부터 가능합니다", "red");
                    return;
                }
                LoadingUI.Instance.ShowLoading(); Sound_Effect_Third.Instance.SOUNDPLAY_EFFECT("warp01__"); Application.LoadLevelAsync("Dungeon01"); break;
            case 202: LoadingUI.Instance.ShowLoading(); Sound_Effect_Third.Instance.SOUNDPLAY_EFFECT("warp01__"); Application.LoadLevelAsync("Dungeon02"); break;
            case 203: LoadingUI.Instance.ShowLoading(); Sound_Effect_Third.Instance.SOUNDPLAY_EFFECT("warp01__"); Application.LoadLevelAsync("Dungeon03"); break;
            case 999: GlobalToast.Instance.ShowGlobalToast(121, "업데이트 준비중입니다", "red"); return;
        }

        // An Index with no case skips the switch and still reaches these two assignments without
        // loading a scene.
        VillageManager01.m_iPlayerResetType = 0;
        m_bGateState = true;
    }
}
