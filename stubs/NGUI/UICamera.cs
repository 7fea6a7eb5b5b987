// Stand-in for NGUI (UICamera): the UI camera that the game's scripts raycast from, and that sends OnClick to the collider pressed and released.
using UnityEngine;

public class UICamera : MonoBehaviour {
	public static Camera currentCamera;
	GameObject mPressed;

	protected void Awake() {
		currentCamera = GetComponent<Camera>();
	}

	protected void Update() {
		if (Input.GetMouseButtonDown(0)) mPressed = Hovered();
		if (!Input.GetMouseButtonUp(0)) return;
		GameObject go = Hovered();
		// NGUI also sends OnPress and OnHover; this stub sends only OnClick.
		if (go != null && go == mPressed) go.SendMessage("OnClick", SendMessageOptions.DontRequireReceiver);
		mPressed = null;
	}

	GameObject Hovered() {
		RaycastHit hit;
		return Physics.Raycast(GetComponent<Camera>().ScreenPointToRay(Input.mousePosition), out hit, Mathf.Infinity, 1 << gameObject.layer) ? hit.collider.gameObject : null;
	}
}
