/*
 * Sets up the intro scene: it fixes frame and input settings, keeps the global and audio objects
 * alive across scene loads, and applies the saved music and sound-effect switches. It then signs
 * in through Google Play Games. One coroutine runs the sign-in while another animates the loading
 * label, and a successful sign-in swaps that label for the start text. Escape opens or closes the
 * exit popup.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.Advertisements;
using UnityEngine.SocialPlatforms;

public class IntroManager : MonoBehaviour {
	public UILabel lbl_LoadingText;
	
	public GameObject g_GameGoText;

	public GameObject g_Global;

	public GameObject g_BGMSOUND;

	public GameObject g_EFFECTSOUND_01;
	public GameObject g_EFFECTSOUND_02;
	public GameObject g_EFFECTSOUND_03;
	public GameObject g_EFFECTSOUND_04;
	public GameObject g_EFFECTSOUND_05;
	public GameObject g_EFFECTSOUND_06;
	public GameObject g_EFFECTSOUND_07;
	public GameObject g_EFFECTSOUND_08;
	
	public GameObject g_GameExitPopup;

	/// <summary>
	/// The loading-text coroutine keeps cycling only while this stays 0, and an int field starts at
	/// 0.
	/// </summary>
	int badPlayer;

	void Start () {
		Input.multiTouchEnabled = true;
		// With vSync off, the frame rate is capped by targetFrameRate at 40 rather than following
		// the display refresh.
		QualitySettings.vSyncCount = 0;
		Application.targetFrameRate = 40;
		Screen.sleepTimeout = SleepTimeout.NeverSleep;

		// These objects survive later scene loads, so global state and audio carry on after the
		// intro scene is replaced.
		DontDestroyOnLoad(g_Global);
		DontDestroyOnLoad(g_BGMSOUND);
		
		DontDestroyOnLoad(g_EFFECTSOUND_01);
		DontDestroyOnLoad(g_EFFECTSOUND_02);
		DontDestroyOnLoad(g_EFFECTSOUND_03);
		DontDestroyOnLoad(g_EFFECTSOUND_04);
		DontDestroyOnLoad(g_EFFECTSOUND_05);
		DontDestroyOnLoad(g_EFFECTSOUND_06);
		DontDestroyOnLoad(g_EFFECTSOUND_07);
		DontDestroyOnLoad(g_EFFECTSOUND_08);

		if(Global.BAD_PLAYER_CHK == 1) {
			GlobalToast.Instance.ShowGlobalToast(121, Social.localUser.userName + "님은 핵 의심 유저입니다\n정지 또는 신고 사유가 될 수 있습니다", "red");
		}
		
		
		// 광고
		Initialize();

		if(Advertisement.isSupported) {
			Advertisement.allowPrecache = true;
			Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID");
			Advertisement.UnityDeveloperInternalTestMode = false;
		}

		// A value of 0 means on; any other value turns the sound off.
		if(Global.BGM_CHK == 0) {
			BGM_Sound.Instance.SOUNDBGM_ON();
		} else {
			BGM_Sound.Instance.SOUNDBGM_OFF();
		}

		// One flag switches all eight effect players together.
		if(Global.SFX_CHK == 0) {
			Sound_Effect.Instance.SOUNDEFFECT_ON();
			Sound_Effect_Second.Instance.SOUNDEFFECT_ON();
			Sound_Effect_Third.Instance.SOUNDEFFECT_ON();
			Sound_Effect_Four.Instance.SOUNDEFFECT_ON();
			Sound_Effect_Five.Instance.SOUNDEFFECT_ON();
			Sound_Effect_Six.Instance.SOUNDEFFECT_ON();
			Sound_Effect_Seven.Instance.SOUNDEFFECT_ON();
			Sound_Effect_Eight.Instance.SOUNDEFFECT_ON();
		} else {
			Sound_Effect.Instance.SOUNDEFFECT_OFF();
			Sound_Effect_Second.Instance.SOUNDEFFECT_OFF();
			Sound_Effect_Third.Instance.SOUNDEFFECT_OFF();
			Sound_Effect_Four.Instance.SOUNDEFFECT_OFF();
			Sound_Effect_Five.Instance.SOUNDEFFECT_OFF();
			Sound_Effect_Six.Instance.SOUNDEFFECT_OFF();
			Sound_Effect_Seven.Instance.SOUNDEFFECT_OFF();
			Sound_Effect_Eight.Instance.SOUNDEFFECT_OFF();
		}


		BGM_Sound.Instance.SOUNDPLAY_BGM("Move Forward");
	}
	
	void Update() {
		// On Android the back button also arrives as Escape, so each press toggles the exit popup.
		if(Input.GetKeyDown(KeyCode.Escape)){
			if(!g_GameExitPopup.activeSelf)
			{
				g_GameExitPopup.SetActive(true);
			}
			else
			{
				g_GameExitPopup.SetActive(false);
			}
		}
	}

	/// <summary>
	/// Play Games must be activated before the coroutine calls Social.localUser.Authenticate, so
	/// that the call goes through this platform.
	/// </summary>
	public void Initialize(){
		GooglePlayGames.PlayGamesPlatform.DebugLogEnabled = true;

		// Sets the default client to the PlayGamesPlatform
		GooglePlayGames.PlayGamesPlatform.Activate();

		StartCoroutine("TryAuthentification");
		StartCoroutine(IngTextDirect());
	}
	
	IEnumerator TryAuthentification() {
		
		Debug.Log("Try to authentification...");
		yield return new WaitForSeconds(0.5f);
		
		// On failure only a log line is written, and the loading animation keeps running.
		Social.localUser.Authenticate((bool success) => {
			if(success)
			{
				g_GameGoText.SetActive(true);
				lbl_LoadingText.gameObject.SetActive(false);
			}
			else
			{
				Debug.Log("Authentication failed.");
			}
		});
	}
	
	IEnumerator IngTextDirect() {

		int i = 0;
		while(badPlayer == 0) {
			lbl_LoadingText.text = "구글 로그인 중입니다";
			yield return new WaitForSeconds(0.8f);

			lbl_LoadingText.text = "구글 로그인 중입니다.";
			yield return new WaitForSeconds(0.8f);

			lbl_LoadingText.text = "구글 로그인 중입니다..";
			yield return new WaitForSeconds(0.8f);

			lbl_LoadingText.text = "구글 로그인 중입니다...";
			yield return new WaitForSeconds(0.8f);
			
			i++;
			
			// Each pass takes 4 × 0.8 = 3.2 s, so every 25 passes (80 s) a hint shows for 5 s
			// before the count restarts.
			if(i == 25) {
				i = 0;
				lbl_LoadingText.text = "로그인이 안 될 시 스토어에서\n게임Play 앱을 설치 및 업데이트해보세요!";
				yield return new WaitForSeconds(5.0f);
			}
		}
	}
}
