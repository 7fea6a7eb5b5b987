/*
 * Each frame copies the player's local position and the child transform's local rotation onto this
 * object.
 */
using UnityEngine;

public class PlayerFollow : MonoBehaviour {

	public Transform _player;
	public Transform _player_child;
	
	Transform this_Transform;
	
	void Start () {
		this_Transform = transform;
	}
	
	void Update () {
		this_Transform.localPosition = _player.localPosition;
		this_Transform.localEulerAngles = _player_child.localEulerAngles;
	}
}
