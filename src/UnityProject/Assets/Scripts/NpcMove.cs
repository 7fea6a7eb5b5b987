/*
 * Walks an NPC toward a randomly chosen target transform, turning with Slerp and moving forward at
 * fMoveSpeed each frame. Within 0.5 units it halts, flips the Run/Idle animator flags, and
 * schedules ResetMove after 2.5555–12.5555 s to pick a new target. After MoveFalse, ResetMove does
 * nothing.
 */
using UnityEngine;

public class NpcMove : MonoBehaviour
{
	public bool bMoveState;
	public bool bPrivateMoveState;
	public Animator _animNpc;
	public Transform _transform;
	public Transform[] t_MoveTarget = new Transform[3];
	private Vector3 MoveRotDir;
	public float fMoveSpeed;

	private int iRandPoint;

	void Start()
	{
		bMoveState = true;
		bPrivateMoveState = true;
		// Integer Random.Range excludes its upper bound, so with 3 targets this picks 0, 1 or 2.
		iRandPoint = Random.Range(0, t_MoveTarget.Length);
	}//void Start()

	void Update()
	{
		SetMove();
	}//void Update()

	public void MoveFalse()
	{
		bMoveState = false;
		_animNpc.SetBool("Run", true);
		_animNpc.SetBool("Idle", false);
	}//public void MoveFalse()

	void SetMove()
	{
		if (bMoveState && bPrivateMoveState)
		{
			_animNpc.SetBool("Run", false);
			_animNpc.SetBool("Idle", true);

			MoveRotDir = _transform.position - t_MoveTarget[iRandPoint].position;
			Quaternion TargetRotation = Quaternion.LookRotation(-MoveRotDir);

			// At 60 fps the Slerp factor is 13/60 ≈ 0.22, turning about a fifth of the remaining
			// angle each frame.
			_transform.rotation = Quaternion.Slerp(_transform.rotation, TargetRotation, 13.0f * Time.deltaTime);
			_transform.Translate(Vector3.forward * fMoveSpeed * Time.deltaTime);
			_transform.localEulerAngles = new Vector3(0, _transform.localEulerAngles.y, 0);

			float distanceValue = Vector3.Distance(_transform.position, t_MoveTarget[iRandPoint].position);
			if (distanceValue <= 0.5f)
			{
				bPrivateMoveState = false;
				Invoke("ResetMove", Random.Range(2.5555f, 12.5555f));
				_animNpc.SetBool("Run", true);
				_animNpc.SetBool("Idle", false);
			}//if(distanceValue<=0.5f)
		}//if(bMoveState&&bPrivateMoveState)
	}//void SetMove()

	void ResetMove()
	{
		// A MoveFalse call made while waiting overrides the already scheduled call, so the NPC
		// stays still.
		if (!bMoveState)
			return;

		iRandPoint = Random.Range(0, t_MoveTarget.Length);
		bPrivateMoveState = true;
		bMoveState = true;
	}//void ResetMove()
}
