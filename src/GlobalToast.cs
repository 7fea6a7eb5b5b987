/*
 * Shows a colored toast for two seconds through the Instance set in Awake. A new toast cancels the
 * pending hide, restarting the timer. GetColor maps color names to colors and is shared with
 * EventNotice.
 */
using UnityEngine;

public class GlobalToast : MonoBehaviour {
	public static GlobalToast Instance;

	public UILabel lbl_Toast;

	void Awake() {
		Instance = this;
	}

	public void ShowGlobalToast(int _index, string _text, string _color) {
		lbl_Toast.text = _text;
		lbl_Toast.color = GetColor(_color);
		lbl_Toast.gameObject.SetActive(true);
		CancelInvoke("HideToast");
		Invoke("HideToast", 2.0f);
	}

	void HideToast() {
		lbl_Toast.gameObject.SetActive(false);
	}

	public static Color GetColor(string _color) {
		switch(_color) {
		case "red":
			return new Color(0.98039216f, 0.06666667f, 0.06666667f);
		case "green":
			return new Color(0.0f, 0.9215686f, 0.0f);
		case "blue":
			return new Color(0.0f, 0.627451f, 1.0f);
		case "purple":
			return new Color(0.72156864f, 0.27058825f, 1.0f);
		case "gold":
			return new Color(0.9843137f, 0.7254902f, 0.10980392f);
		}
		// Unknown names, and null, fall through to white.
		return Color.white;
	}
}
