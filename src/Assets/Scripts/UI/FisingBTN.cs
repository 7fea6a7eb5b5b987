/*
 * Reeling minigame. SetFishing raises fGaugeValue while the pointer is held on a collider tagged
 * FishingBTN and lets it decay otherwise. FishingGetGauge then moves t_GetFish right while the
 * gauge is high and left while it is low. Reaching x = 160 calls SetFishingSuccess, which hides
 * the gauge and notice, clears FishStartGauge.m_bFishingState and returns the character to idle.
 */
using UnityEngine;

public class FisingBTN : MonoBehaviour {

	public static float m_fFishGetGaugeValue;

	public GameObject g_FishingGauge;
	public GameObject g_FishingNotice;
	public GameObject g_WarterEffect;
	public UISprite sprite_FishingGauge;
	public Transform t_GetFish;

	public float fGaugeValue = 0.0f;
	public float fFisingSpeed;
	public float fFisingGetMoveSpeed;
	public MyCharacter _myCharacter;

	private void Update()
	{
	}

	private void OnClick()
	{
		if (FishStartGauge.m_bFishingState) {
				} else {
			
		}
	}


	private void FishingGetGauge()
	{
		// Above 0.75, speed scales with the gauge: with fFisingGetMoveSpeed 100 and a gauge of
		// 0.8, the fish moves 100*0.8*2.5 = 200 units/s. Below 0.75 it slides back at a flat 100
		// units/s until it passes -160.
		if (fGaugeValue >= 0.75f) {
									if (t_GetFish.transform.localPosition.x < 160.0f) {
												t_GetFish.transform.localPosition += new Vector3 (Time.deltaTime * ((fFisingGetMoveSpeed * fGaugeValue) * 2.5f), 0.0f, 0.0f);
										} else {
												SetFishingSuccess ();
										}
				} else {
									if (t_GetFish.transform.localPosition.x > -160.0f) {
												t_GetFish.transform.localPosition -= new Vector3 (Time.deltaTime * fFisingGetMoveSpeed, 0.0f, 0.0f);
										}
		}
	}




	private void SetFishing()
	{
		if (!FishStartGauge.m_bFishingState) {
			return;
		}

		if (Input.GetMouseButton (0)) {
			Ray _ray = UICamera.currentCamera.ScreenPointToRay (Input.mousePosition);
			RaycastHit hit;

			if (Physics.Raycast (_ray, out hit, 100)) {
				if (hit.collider.CompareTag ("FishingBTN")) {
					// The gauge rises at twice fFisingSpeed while held, but the decay below always
					// applies, so holding gains a net fFisingSpeed per second.
					fGaugeValue += Time.deltaTime * (fFisingSpeed * 2.0f);

					if (fGaugeValue >= 1.0f) {
						fGaugeValue = 1.0f;
					}
					sprite_FishingGauge.fillAmount = fGaugeValue;
				}
			}
		}
		fGaugeValue -= Time.deltaTime * fFisingSpeed;
		
		if (fGaugeValue <= 0.0f) {
			fGaugeValue = 0.0f;
		}
		
		sprite_FishingGauge.fillAmount = fGaugeValue;

		FishingGetGauge ();

				if (Input.GetMouseButtonDown (0)) {
			Ray _ray = UICamera.currentCamera.ScreenPointToRay (Input.mousePosition);
			RaycastHit hit;
			
			if (Physics.Raycast (_ray, out hit, 100)) {
				if (hit.collider.CompareTag ("FishingBTN")) {
						// Restarting the clip only when Fishing-Reel is not already playing keeps
						// repeated taps from snapping it back to frame 0.
						if (!_myCharacter._playerAnim.GetCurrentAnimatorStateInfo (0).IsName ("Fishing-Reel")) {
								_myCharacter._playerAnim.Play ("Fishing-Reel", -1, 0.0f);
						}
				}
			}
				}

	}

	private void SetFishingSuccess()
	{
		g_FishingGauge.SetActive(false);
		g_FishingNotice.SetActive(false);
		FishStartGauge.m_bFishingState = false;
		_myCharacter._playerAnim.Play("HumanoidIdle", -1, 0.0f);
	}

	private void SetFishingFail()
	{


	}
}
