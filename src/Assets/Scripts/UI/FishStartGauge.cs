/*
 * While enabled, sweeps t_Gauge back and forth between x = -160 and 160 each frame. On enable it
 * resets the sweep, sets the static m_bFishingState, empties FisingBTN's reel gauge and shows the
 * throw and exit buttons.
 */
using UnityEngine;

public class FishStartGauge : MonoBehaviour {

	public static Vector3 v3_FishingPotintPos;
	public static bool m_bFishingState = false;

	public GameObject g_ThrowBTN;
	public GameObject g_ExitBTN;
	public Transform t_Gauge;
	public MyCharacter _myCharacter;
	public FisingBTN _fisingBTN;

	public float fGaugeSpeed = 0.0f;

	private bool bGaugeDirFlag =  false;

	private void OnEnable()
	{
		t_Gauge.localPosition = new Vector3(-160f, 18f, 0);
		// At 330 units/s, one 320-unit pass takes about 0.97 s; FishStartBTN sets this to 0 to
		// freeze the sweep.
		fGaugeSpeed = 330f;
		bGaugeDirFlag =  false;

		m_bFishingState = true;

		_fisingBTN.sprite_FishingGauge.fillAmount = 0.0f;
		_fisingBTN.fGaugeValue = 0.0f;

		g_ThrowBTN.SetActive(true);
		g_ExitBTN.SetActive(true);
	}

	private void Update()
	{
		updateGauge();
	}

	private void updateGauge()
	{
		if( bGaugeDirFlag == false)
		{
			t_Gauge.localPosition += new Vector3(fGaugeSpeed * Time.deltaTime, 0, 0);
			if( t_Gauge.localPosition.x >= 160.0f)
			{
				bGaugeDirFlag = true;
			}
		}
		else if( bGaugeDirFlag == true)
		{
			t_Gauge.localPosition -= new Vector3(fGaugeSpeed * Time.deltaTime, 0, 0);
			if( t_Gauge.localPosition.x <= -160.0f)
			{
				bGaugeDirFlag = false;
			}
		}
	}
}
