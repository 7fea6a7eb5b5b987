/*
 * Switches a rock between alive and dead states; RockDead disables the collider and, after
 * ReMakeTime seconds, restores it through RockMake.
 */
using UnityEngine;

public class RockInfo : MonoBehaviour {

	public RockState _rockState;
	public int RockIndex = 0;
	public GameObject g_AliveRock = null;
	public GameObject g_DeadRock = null;

	public Collider _myCollider = null;

	public float ReMakeTime;

	public enum RockState{
		IDLE,
		DEAD
	}
	
	public void RockMake()
	{
		_rockState = RockState.IDLE;

		g_AliveRock.SetActive(true);
		g_DeadRock.SetActive(false);
		_myCollider.enabled = true;
	}

	public void RockDead()
	{
		_rockState = RockState.DEAD;

		g_AliveRock.SetActive(false);
		g_DeadRock.SetActive(true);
		_myCollider.enabled = false;
		
		// Invoke looks up ReMakeTime's target by name, so ReMakeRock must keep this name; each
		// RockDead call queues its own respawn.
		Invoke("ReMakeRock", ReMakeTime);
	}

	void ReMakeRock()
	{
		RockMake ();
	}
}
