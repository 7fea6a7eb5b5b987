/*
 * Moves this object toward the player at fMoveSpeed units per second and matches the player
 * child's yaw, then deactivates it once it comes within 0.65 units.
 */
using UnityEngine;

public class ShadowMotion : MonoBehaviour {

	public int index;

	public Transform t_player;
	public Transform t_PlayerChild;

	Transform _transform;

    Vector3 a_direction;
    public float fMoveSpeed;

	float fCurrentDis;
	float fMinDis = 0.65f;
	
	void Awake(){
		_transform = transform;
	}

	/// <summary>
	/// index chooses the phase: 0 updates after every Update has run, 1 updates during Update.
	/// </summary>
	void LateUpdate()
	{
		if(index == 0)
		{
			updateShadow();
		}
	}

	void Update()
	{
		if(index == 1)
		{
			updateShadow();
		}
	}

	void updateShadow()
	{
		fCurrentDis = Vector3.Distance(t_player.position,_transform.position);
		if(fCurrentDis>fMinDis)
		{
			a_direction = Vector3.Normalize(t_player.position-_transform.position);
			_transform.position += a_direction*fMoveSpeed*Time.deltaTime;
			_transform.localEulerAngles =new Vector3(_transform.localEulerAngles.x,t_PlayerChild.localEulerAngles.y,0);
		}
		else{
			gameObject.SetActive(false);
		}
	}
}
