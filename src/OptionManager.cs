/*
 * Keeps three settings stored in Global (music, sound effects and joystick lock) in step with
 * pairs of on/off indicator objects and with the sound and joystick components. OnEnable re-reads
 * the Global flags each time the panel is shown and calls the matching setter. The toggle methods
 * flip a setting by calling the opposite setter. For music and effects a flag of 0 means on, while
 * for the lock a flag of 0 means unlocked.
 */
using UnityEngine;

public class OptionManager : MonoBehaviour {
    public GameObject g_BGM_ON = null;
    public GameObject g_BGM_OFF = null;
    public GameObject g_SFX_ON = null;
    public GameObject g_SFX_OFF = null;
    public GameObject g_JPAD_ON = null;
    public GameObject g_JPAD_OFF = null;

    int CurrentDay;

    public static int m_iMovieRewardType = 0;
    public UILabel lbl_Option_UnityAdsCnt;

    public CNJoystick _joyStick;

    void OnEnable()
    {
        // This sound plays before the effect setting below is re-applied.
        Sound_Effect.Instance.SOUNDPLAY_EFFECT("clock00__");

        // Each setter writes the flag and also sets both indicators, so calling it with the
        // current value resyncs the display.
        if (Global.BGM_CHK == 0) BGM_ON();
        else
            BGM_OFF();

        if (Global.SFX_CHK == 0) SFX_ON();
        else
            SFX_OFF();

        if (Global.JOYPAD_LOCK == 0) JOYPADLOCK_OFF();
        else
        {
            JOYPADLOCK_ON();
        }
    }
    public void BGM_ON_OFF()
    {
        // For example, with BGM_CHK at 0, BGM_OFF runs and stores 1.
        if (Global.BGM_CHK == 0) BGM_OFF();
        else BGM_ON();
    }
    public void BGM_ON()
    {
        Global.BGM_CHK = 0;
        g_BGM_ON.SetActive(true);
        g_BGM_OFF.SetActive(false);
        BGM_Sound.Instance.SOUNDBGM_ON();
    }
    public void BGM_OFF()
    {
        Global.BGM_CHK = 1;
        g_BGM_ON.SetActive(false);
        g_BGM_OFF.SetActive(true);
        BGM_Sound.Instance.SOUNDBGM_OFF();
    }

    public void SFX_ON_OFF()
    {
        if (Global.SFX_CHK == 0) SFX_OFF();
        else
            SFX_ON();
    }

    public void JOYPAD_ON_OFF()
    {
        // The test is on 1 here because for the lock, 1 is the active state.
        if (Global.JOYPAD_LOCK == 1) 
            JOYPADLOCK_OFF();
        else
            JOYPADLOCK_ON();
    }

    public void JOYPADLOCK_ON()
    {
        Global.JOYPAD_LOCK = 1;
        g_JPAD_ON.SetActive(true);
        g_JPAD_OFF.SetActive(false);

        // Locking stops the joystick from snapping to where the finger lands.
        _joyStick.SnapsToFinger = false;
    }

    public void JOYPADLOCK_OFF()
    {
        Global.JOYPAD_LOCK = 0;
        g_JPAD_ON.SetActive(false);
        g_JPAD_OFF.SetActive(true);

        _joyStick.SnapsToFinger = true;
    }

    public void SFX_ON()
    {
        Global.SFX_CHK = 0;
        g_SFX_ON.SetActive(true);
        g_SFX_OFF.SetActive(false);
        // All eight effect singletons follow the one flag, and SFX_OFF must switch the same eight.
        Sound_Effect.Instance.SOUNDEFFECT_ON();
        Sound_Effect_Second.Instance.SOUNDEFFECT_ON();
        Sound_Effect_Third.Instance.SOUNDEFFECT_ON();
        Sound_Effect_Four.Instance.SOUNDEFFECT_ON();
        Sound_Effect_Five.Instance.SOUNDEFFECT_ON();
        Sound_Effect_Six.Instance.SOUNDEFFECT_ON();
        Sound_Effect_Seven.Instance.SOUNDEFFECT_ON();
        Sound_Effect_Eight.Instance.SOUNDEFFECT_ON();
    }

    public void SFX_OFF()
    {
        Global.SFX_CHK = 1;
        g_SFX_OFF.SetActive(true);
        g_SFX_ON.SetActive(false);
        Sound_Effect.Instance.SOUNDEFFECT_OFF();
        Sound_Effect_Second.Instance.SOUNDEFFECT_OFF();
        Sound_Effect_Third.Instance.SOUNDEFFECT_OFF();
        Sound_Effect_Four.Instance.SOUNDEFFECT_OFF();
        Sound_Effect_Five.Instance.SOUNDEFFECT_OFF();
        Sound_Effect_Six.Instance.SOUNDEFFECT_OFF();
        Sound_Effect_Seven.Instance.SOUNDEFFECT_OFF();
        Sound_Effect_Eight.Instance.SOUNDEFFECT_OFF();
    }
}
