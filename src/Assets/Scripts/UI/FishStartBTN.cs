/*
 * Runs the cast sequence after the player stops the start gauge. OnClick grades the arrow position
 * into a big-fish bonus for WaterManager and shows a rating text. A chain of Invoke timers then
 * plays the cast, drops the float and splash at FishStartGauge.v3_FishingPotintPos, waits a random
 * time, and applies fatigue. Finally it picks the hooked fish and opens the fishing UI with a
 * remark chosen by the fish's grade.
 */
using UnityEngine;

public class FishStartBTN : MonoBehaviour {

	public FishStartGauge _fishStartGauge;
	public GameObject g_FishingNotice;
	public GameObject g_WaterEffect;
	public GameObject g_PerfectText;
	public GameObject g_GoodText;
	public GameObject g_BadText;
	public GameObject g_FishingHitText;
	public Transform t_FishStartArrow;

	private TweenPosition _tweenPosition;
	private int Rand;

	private void OnEnable()
	{
		g_PerfectText.SetActive(false);
		g_GoodText.SetActive(false);
		g_BadText.SetActive(false);
	}
	private void OnClick()
	{
		// Scheduled first but runs 0.7 s later, by which time the grading below has already set
		// m_iBigFishProb_Throw.
		Invoke("DelayFising", 0.7f);

		_fishStartGauge.g_ThrowBTN.SetActive(false);
		_fishStartGauge.g_ExitBTN.SetActive(false);
		Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("itemSelect");

		_fishStartGauge.fGaugeSpeed = 0.0f;
		// Grades by distance from centre: |x| < 5.5 gives 4, |x| < 20.5 gives 2, and anything else
		// gives 0. For example, x = -12 fails the first test and passes the second, giving 2.
		if( t_FishStartArrow.localPosition.x < 5.5f && t_FishStartArrow.localPosition.x > -5.5f)
		{
			WaterManager.m_iBigFishProb_Throw = 4;
			g_PerfectText.SetActive(true);
		}
		else if( t_FishStartArrow.localPosition.x < 20.5f && t_FishStartArrow.localPosition.x > -20.5f)
		{
			WaterManager.m_iBigFishProb_Throw = 2;
			g_GoodText.SetActive(true);
		}
		else
		{
			WaterManager.m_iBigFishProb_Throw = 0;
			g_BadText.SetActive(true);
		}
	}

	private void DelayFising()
	{
		_fishStartGauge.gameObject.SetActive(false);
		_fishStartGauge._myCharacter._playerAnim.Play("Fishing-Cast", -1, 0.0f);
		// This timer and the bite timer below both start here, so the bite comes 3.65–10.23 s
		// after DelayFising, about 4.35–10.93 s after the click.
		Invoke("FishingNoticeThrow", 0.75f);

		float _fTime = Random.Range(3.6535f, 10.2333f);
		Invoke("DelayHitEffect", _fTime);
	}
	private void FishingNoticeThrow()
	{
		// Turning the splash off before turning it on re-runs OnEnable on its components, so the
		// effect restarts even if it was still active; the hit text below uses the same toggle.
		g_WaterEffect.SetActive(false);
		g_FishingNotice.SetActive(true);
		g_WaterEffect.SetActive(true);
		Sound_Effect_Eight.Instance.SOUNDPLAY_EFFECT("waterpoong");

		g_FishingNotice.transform.localPosition = FishStartGauge.v3_FishingPotintPos + new Vector3(0,-0.8f, 0);
		g_WaterEffect.transform.localPosition = FishStartGauge.v3_FishingPotintPos;

		_tweenPosition = g_FishingNotice.GetComponent<TweenPosition>();
		_tweenPosition.from = new Vector3(FishStartGauge.v3_FishingPotintPos.x,FishStartGauge.v3_FishingPotintPos.y-0.8f,FishStartGauge.v3_FishingPotintPos.z);
		_tweenPosition.to = new Vector3(FishStartGauge.v3_FishingPotintPos.x,FishStartGauge.v3_FishingPotintPos.y-1.3f,FishStartGauge.v3_FishingPotintPos.z);
	}

	private void DelayHitEffect()
	{
		// Without the avoid buff, each bite costs 1 fatigue. With the buff, no fatigue is taken,
		// and a message appears only when Utility.bProbability(23) succeeds.
		if( !BuffManager.m_bBuffFatigueAvoid)
		{
			MyCharacter.m_myCharacter._myPlayer.SetFatigue(-1f);
			MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk ("피로도 -1", "yellow");
		}
		else
		{
			if(Utility.bProbability(23))
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk ("피로도 회피!", "yellow");
		}
	
		g_FishingHitText.SetActive(false);
		g_FishingHitText.SetActive(true);

		Invoke("DelayFising2", 0.35f);
	}
	private void DelayFising2()
	{
		WaterManager.m_iCurrentFishIndex = WaterManager.GetFishIndex(WaterManager.m_iCurrentOceanIndex);
		_fishStartGauge._myCharacter.g_UI_FISHING.SetActive(true);

		if(WaterManager.GetFishGrade(WaterManager.m_iCurrentFishIndex) == 1)
		{
			// Random.Range(0,3) yields 0, 1 or 2. A roll of 2 passes neither test, so no remark is
			// shown, and grades outside 1–5 get no remark either.
			Rand = Random.Range(0,3);
			if(Rand == 0)
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk ("가벼운 느낌인데");
			else if(Rand == 1)
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk ("문거 같기는 한데");
		}
		if(WaterManager.GetFishGrade(WaterManager.m_iCurrentFishIndex) == 2)
		{
			Rand = Random.Range(0,3);
			if(Rand == 0)
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk ("느낌이 좋아!!");
			else if(Rand == 1)
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk ("으음..?");
		}
		if(WaterManager.GetFishGrade(WaterManager.m_iCurrentFishIndex) == 3)
		{
			Rand = Random.Range(0,3);
			if(Rand == 0)
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk ("우와 묵직한데!!?");
			else if(Rand == 1)
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk ("와 힘 좋네");
		}
		if(WaterManager.GetFishGrade(WaterManager.m_iCurrentFishIndex) == 4)
		{
			Rand = Random.Range(0,3);
			if(Rand == 0)
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk ("이거.. 월척인가?");
			else if(Rand == 1)
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk ("와 힘 좋네!");
		}
		if(WaterManager.GetFishGrade(WaterManager.m_iCurrentFishIndex) == 5)
		{
			Rand = Random.Range(0,3);
			if(Rand == 0)
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk ("헉..이 느낌은 뭐지");
			else if(Rand == 1)
				MyCharacter.m_myCharacter._myPlayer.ShowPlayerTalk ("진짜 커..");
		}
	}
}
