/*
 * Handles a clicked UI button by running the action its ButtonIndex selects: toggling a menu
 * window with a scale tween, switching an option through OptionManager, opening an app store page,
 * showing a not-ready toast or quitting. OnClick plays a select sound and then hands off to
 * SetClick, which other code can call directly to run the action without the sound.
 */
using UnityEngine;
using Holoville.HOTween;
using Holoville.HOTween.Core;

public class GameBTN : MonoBehaviour
{
    /// <summary>
    /// Must equal one of the ButtonKind values; any other number makes SetClick do nothing.
    /// </summary>
    public int ButtonIndex;
    public GameObject g_Window;
    public GameObject g_NewNotice;  
    public UISprite sprite_BTN;
    public OptionManager _optionManager;
    
    enum ButtonKind : int
    {
        MENU_BTN = 10,   
        Option_BGM = 51,
        Option_SFX = 52,
        Option_JOYPAD = 55,
        REVIRE_GO = 60,
        COMMINGSOON = 99,
        GAME_EXIT = 999,
    };

    void OnClick()
    {
        Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("itemSelect");
        SetClick();
    }

    public void SetClick()
    {
        switch (ButtonIndex)
        {
            case (int)ButtonKind.MENU_BTN:
                g_NewNotice.SetActive(false);
                // When closing, the button returns to white and the window shrinks on x to 0.01
                // over 0.2 s, after which ColpleteMenuScroll hides it.
                if (g_Window.activeSelf)
                {
                    sprite_BTN.color = new Color(1.0f, 1.0f, 1.0f);
                    HOTween.To(g_Window.transform, 0.2f, new TweenParms().Prop("localScale", new Vector3(0.01f, 1f, 1f), false).Ease(EaseType.EaseOutQuad).OnStepComplete(ColpleteMenuScroll));
                }
                else
                {
                    sprite_BTN.color = new Color(0.42f, 0.42f, 0.42f);
                    // The window is activated before the tween starts so it is visible while it
                    // grows.
                    g_Window.SetActive(true);
                    HOTween.To(g_Window.transform, 0.2f, new TweenParms().Prop("localScale", new Vector3(1, 1f, 1f), false).Ease(EaseType.EaseOutQuad));
                }
                break;

            case (int)ButtonKind.Option_BGM: _optionManager.BGM_ON_OFF(); break;
            case (int)ButtonKind.Option_SFX: _optionManager.SFX_ON_OFF(); break;
            case (int)ButtonKind.Option_JOYPAD: _optionManager.JOYPAD_ON_OFF(); break;
            case (int)ButtonKind.REVIRE_GO:
                UIManager.m_UIManager.ReviewDelay();
                Application.OpenURL("market://details?id=com.example.fieldgame"); g_Window.SetActive(false); break;
            case (int)ButtonKind.COMMINGSOON: GlobalToast.Instance.ShowGlobalToast(121, "업데이트 준비중입니다", "red"); break;
            case (int)ButtonKind.GAME_EXIT: g_Window.SetActive(false); Application.Quit(); break;
        }
    }

    void ColpleteMenuScroll()
    {
        g_Window.SetActive(false);
    }
}
