/*
 * Aborts a gather in progress: clears both collect flags, returns the character to idle, stops the
 * repeating effects, empties the gauge and hides the gauge panel, which stops its Update.
 */
using UnityEngine;

public class CollectCancelBTN : MonoBehaviour {
	
	public CollectGauge _collectGauge;
	
	void OnClick () {
		SetClick();
	}

	void SetClick () {
		CollectGauge.m_bCollectState = false;
		CollectGauge.m_bCollectReadyState = false;
		GlobalToast.Instance.ShowGlobalToast(121 , "취소되었습니다" , "red");
		_collectGauge._myCharacter._playerAnim.Play("HumanoidIdle" , -1 , 0);
		
		Utility.ButtonDisable(_collectGauge.g_CollectBTN);

        _collectGauge._collectBTN.EffectCancel();
		
		_collectGauge.fGaugeValue = 0f;
		_collectGauge.sprite_CollectGauge.fillAmount = _collectGauge.fGaugeValue;

		_collectGauge.gameObject.SetActive(false);
	}
}
