/*
 * Option buttons that save camera zoom-in and rotate choices in PlayerPrefs and show the marker
 * object for the chosen one. On enable, every marker is hidden and the saved choice's marker
 * shown. A click applies this button's index: 1 to 3 set the zoom choice, 11 to 13 set the rotate
 * choice, and any other index does nothing.
 */
using UnityEngine;

public class OptionDetailBTN : MonoBehaviour {

	public int index;

	public GameObject[] g_CameraZoomInBTN = new GameObject[3];
	public GameObject[] g_CameraRotateBTN = new GameObject[3];

	/// <summary>
	/// Returns 1 when nothing is saved; the stored value is used minus one as an array index, so it
	/// has to stay between 1 and the array length.
	/// </summary>
	public static int CAMERA_ZOOMIN_STATE
	{
		get{
			return PlayerPrefs.GetInt("CAMERA_ZOOMIN_STATE", 1);
		}
		set{
			PlayerPrefs.SetInt("CAMERA_ZOOMIN_STATE", value);
		}
	}

	public static int CAMERA_ROTATE_STATE
	{
		get{
			return PlayerPrefs.GetInt("CAMERA_ROTATE_STATE", 1);
		}
		set{
			PlayerPrefs.SetInt("CAMERA_ROTATE_STATE", value);
		}
	}

	void OnEnable()
	{
		ZoominAllHide ();
		RotateAllHide ();
		// State 1 maps to element 0, so a stored 3 shows g_CameraZoomInBTN[2].
		g_CameraZoomInBTN [CAMERA_ZOOMIN_STATE-1].SetActive (true);
		g_CameraRotateBTN [CAMERA_ROTATE_STATE-1].SetActive (true);
	}

	void OnClick()
	{
		SetClick ();
	}
	void SetClick()
	{
		switch (index) {
		case 1:
			CAMERA_ZOOMIN_STATE = 1;
			g_CameraZoomInBTN [0].SetActive(true);
			g_CameraZoomInBTN [1].SetActive(false);
			g_CameraZoomInBTN [2].SetActive(false);
			break;
		case 2:
			CAMERA_ZOOMIN_STATE = 2;
			g_CameraZoomInBTN [0].SetActive(false);
			g_CameraZoomInBTN [1].SetActive(true);
			g_CameraZoomInBTN [2].SetActive(false);
			break;
		case 3:
			CAMERA_ZOOMIN_STATE = 3;
			g_CameraZoomInBTN [0].SetActive(false);
			g_CameraZoomInBTN [1].SetActive(false);
			g_CameraZoomInBTN [2].SetActive(true);
			break;

		// The rotate cases store the value first and then read it back to pick which marker to
		// show.
		case 11:
			RotateAllHide();
			CAMERA_ROTATE_STATE = 1;
			g_CameraRotateBTN [CAMERA_ROTATE_STATE-1].SetActive(true);
			break;
		case 12:
			RotateAllHide();
			CAMERA_ROTATE_STATE = 2;
			g_CameraRotateBTN [CAMERA_ROTATE_STATE-1].SetActive(true);
			break;
		case 13:
			RotateAllHide();
			CAMERA_ROTATE_STATE = 3;
			g_CameraRotateBTN [CAMERA_ROTATE_STATE-1].SetActive(true);
			break;
		}
	}

	void ZoominAllHide(){
		for (int i = 0; i < g_CameraZoomInBTN.Length; i++) {
			g_CameraZoomInBTN[i].SetActive(false);
		}
	}

	void RotateAllHide(){
		for (int i = 0; i < g_CameraRotateBTN.Length; i++) {
			g_CameraRotateBTN[i].SetActive(false);
		}
	}
}
