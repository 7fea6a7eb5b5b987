// Stand-in for CN Controls (CNJoystick): the on-screen joystick; the game's scripts only switch whether it snaps to the finger.
using UnityEngine;

public class CNJoystick : MonoBehaviour {
	public bool SnapsToFinger = true;
}
