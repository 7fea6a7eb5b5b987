/*
 * Shows a colored notice for three seconds; a new notice cancels the pending hide, so the timer
 * restarts.
 */
using UnityEngine;

public class EventNotice : MonoBehaviour {
	public static EventNotice Instance;

	public UILabel lbl_Notice;

	void Awake() {
		Instance = this;
	}

	public void ShowEventNotice(int _index, string _text, string _color) {
		lbl_Notice.text = _text;
		lbl_Notice.color = GlobalToast.GetColor(_color);
		lbl_Notice.gameObject.SetActive(true);
		CancelInvoke("HideNotice");
		Invoke("HideNotice", 3.0f);
	}

	void HideNotice() {
		lbl_Notice.gameObject.SetActive(false);
	}
}
