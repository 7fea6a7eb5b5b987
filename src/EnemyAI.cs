/*
 * Drives one enemy that alternates between wandering to random waypoints and resting on timers,
 * and that switches to chasing and attacking the player when close enough. Each frame, Update
 * calls Move, which steers toward the current waypoint only while wandering, and then
 * SearchPlayer, which measures distance and height to the player and either chases, attacks or
 * drops combat. Start must run first, because it finds the current map's manager, whose waypoint
 * arrays MoveEnable needs and whose bullet pool RangeAttack needs. Timers are Invoke calls by
 * method name, so renaming those methods breaks them. Combat adds this enemy to, and removes it
 * from, the shared MyCharacter.lst_EnemyTarget list.
 */
using UnityEngine;
using System.Collections.Generic;
using System;


public class EnemyAI : MonoBehaviour {

	/// <summary>
	/// Selects the waypoint list in MoveEnable and the hit delay in Attack; values such as 11 and
	/// 111 are treated the same in both.
	/// </summary>
	public int EnemyIndex;
	public int EnemyFlowIndex;

	public enum EnemyAttackType
	{
		MELEE = 0,
		RANGE,
	}
	public EnemyAttackType _enemyAttackType;

	public Animator _animEnemy;
	public myEnemy _enemy;
	public Transform t_TargetPlayer;
	public Transform t_MyRespone;

	float fMoveSpeed;

	Transform _transform;

	bool bMoveState;
	bool bTargetFollowState;

	/// <summary>
	/// Attack clock that only advances while the enemy is inside attack range; fLastTime stores its
	/// value at the last attack. Starting at 1 against 0 lets the first melee swing fire on the
	/// first in-range frame (1 &gt; 0.7), while the first ranged shot waits until about 0.9 s of
	/// in-range time has accumulated (above 1.9).
	/// </summary>
	float fCurrentTime = 1f;
	float fAttackSpeed = 1.9f;

	/// <summary>
	/// True while this enemy is in MyCharacter.lst_EnemyTarget; it is checked before every Add and
	/// Remove, so the enemy is listed at most once.
	/// </summary>
	public bool bCombatFlag;
	float fLastTime;

	Vector3 TempTargetPlayerPos;

	public Rigidbody _rigidbody;

	public FieldManager01 _fieldManager01;
	public FieldManager02 _fieldManager02;
	public FieldManager03 _fieldManager03;

	public FieldManager51 _fieldManager51;
	public FieldManager52 _fieldManager52;
	public FieldManager53 _fieldManager53;

	public FieldManager201 _dungeonManager201;
	public FieldManager202 _dungeonManager202;
	public FieldManager203 _dungeonManager203;

	Transform t_TargetMove;
	public myPlayer _player;
	float fAttackDistance;

	/// <summary>
	/// Counts swings since the enemy last had to close in; zero selects the shorter first-swing
	/// interval in Attack.
	/// </summary>
	int iEnemyNomalAttackCount = 0;

	Vector3 a_direction;
	AnimatorStateInfo currentBaseState;

	
	void Start()
	{
		// Only the manager matching the current map index is looked up; the others keep whatever
		// the inspector assigned. The named object must exist in the scene, or GetComponent is
		// called on null.
		if (Global.m_iCurrentMapIndex == 101)
			_fieldManager01 = GameObject.Find("FieldManager01").GetComponent<FieldManager01>();

		if (Global.m_iCurrentMapIndex == 102)
			_fieldManager02 = GameObject.Find("FieldManager02").GetComponent<FieldManager02>();

		if (Global.m_iCurrentMapIndex == 103)
			_fieldManager03 = GameObject.Find("FieldManager03").GetComponent<FieldManager03>();


		if (Global.m_iCurrentMapIndex == 151)
			_fieldManager51 = GameObject.Find("FieldManager51").GetComponent<FieldManager51>();

		if (Global.m_iCurrentMapIndex == 152)
			_fieldManager52 = GameObject.Find("FieldManager52").GetComponent<FieldManager52>();

		if (Global.m_iCurrentMapIndex == 153)
			_fieldManager53 = GameObject.Find("FieldManager53").GetComponent<FieldManager53>();


		if (Global.m_iCurrentMapIndex == 201)
			_dungeonManager201 = GameObject.Find("DungeonManager201").GetComponent<FieldManager201>();

		if (Global.m_iCurrentMapIndex == 202)
			_dungeonManager202 = GameObject.Find("DungeonManager202").GetComponent<FieldManager202>();

		if (Global.m_iCurrentMapIndex == 203)
			_dungeonManager203 = GameObject.Find("DungeonManager203").GetComponent<FieldManager203>();



		bTargetFollowState = false;

		bCombatFlag = false;

		_transform = this.transform;

		// The int overload of Random.Range excludes its upper bound, so the first wander starts
		// after a whole 1 to 8 seconds, which staggers enemies.
		Invoke("MoveEnable", UnityEngine.Random.Range(1, 9));

		fMoveSpeed = 2.5f;

		// Each enemy gets its own melee reach between 3.855 and 4.705 units, used both to start a
		// swing and to confirm the hit.
		fAttackDistance = UnityEngine.Random.Range(3.855f, 4.705f);

		// t_TargetPlayer must be assigned before Start, because SearchPlayer dereferences both it
		// and _player every frame.
		_player = t_TargetPlayer.GetComponent<myPlayer>();

		iEnemyNomalAttackCount = 0;

	}


	/// <summary>
	/// Clearing the follow flag is required: MoveEnable returns early while that flag is set, so
	/// without this the scheduled call would do nothing.
	/// </summary>
	public void SetMoveEnable()
	{
		Invoke("MoveEnable", 1f);
		bTargetFollowState = false;
	}


	void Update()
	{

		// Move runs before SearchPlayer, so on the frame a chase begins, the wander step still
		// runs once with the old follow flag.
		Move();

		SearchPlayer();



	}


	void SearchPlayer()
	{
		if (_enemy._enemyState == myEnemy.EnemyState.DIE)
			return;


		float fDistance = Vector3.Distance(_transform.position, t_TargetPlayer.position);


		// Signed vertical gap. More than 5.9 units above or below ends combat regardless of
		// horizontal distance; for example, a player 6 units up on a ledge is ignored.
		float fHeight = t_TargetPlayer.position.y - _transform.position.y;

		if (fHeight >= 5.9f || fHeight <= -5.9f)
		{
			// Leaving combat runs delayFreeze at 0.2 s and then delayNotCombat at 0.4 s.
			// bTargetFollowState stays true until then, so Move does nothing in between.
			if (bCombatFlag == true)
			{
				bCombatFlag = false;
				MyCharacter.lst_EnemyTarget.Remove(_enemy);
				Invoke("delayNotCombat", 0.4f);
				Invoke("delayFreeze",0.2f);
			}
			return;
		}

		if (_enemyAttackType == EnemyAttackType.MELEE)
		{
			// Melee engage radius is 12.1 units; a dead player counts as out of range, which drops
			// combat.
			if (fDistance <= 12.1f && _player._playerState != myPlayer.PlayerState.DIE)
			{
				
				t_TargetMove = t_TargetPlayer;
				bTargetFollowState = true;	


				if (bCombatFlag == false)
				{
					bCombatFlag = true;
					MyCharacter.lst_EnemyTarget.Add(_enemy);
				}


				// Outside reach, the enemy chases unless the attack animation is still playing, so
				// a swing is not cut short by moving.
				if (fDistance >= fAttackDistance)
				{
					currentBaseState = _animEnemy.GetCurrentAnimatorStateInfo(0);

					if (!currentBaseState.IsName("monster1Attack1"))
					{

						// Having to close in resets the count, so the next swing uses the shorter
						// 0.7 s interval.
						iEnemyNomalAttackCount = 0;

						_transform.LookAt(t_TargetPlayer.position);
						// Keeps only the yaw, so the enemy stays upright even when the player is
						// higher or lower.
						_transform.localEulerAngles = new Vector3(0, _transform.localEulerAngles.y, 0);
						
						_animEnemy.SetBool("Run", false);
						_animEnemy.SetBool("Idle", true);

						// Steps toward the target on the XZ plane at 6.8 units per second. The
						// difference vector points away from the target, so subtracting it moves
						// closer, and its Y is zeroed so height never changes.
						_transform.position -= new Vector3(_transform.position.x - t_TargetMove.position.x, 0f, _transform.position.z - t_TargetMove.position.z).normalized * Time.deltaTime * 6.8f;
					}

					

				}
				else
				{
					
					// Advanced only while in reach, here and in the ranged branch, so time spent
					// chasing does not count toward the attack interval.
					fCurrentTime += Time.deltaTime;

					_transform.LookAt(t_TargetPlayer.position);
					_transform.localEulerAngles = new Vector3(0, _transform.localEulerAngles.y, 0);

					_animEnemy.SetBool("Run", true);				
					_animEnemy.SetBool("Idle", false);

					
					Attack();
				}
			}
			else
			{
				if (bCombatFlag == true)
				{
					bCombatFlag = false;
					MyCharacter.lst_EnemyTarget.Remove(_enemy);
					Invoke("delayNotCombat", 0.4f);
					Invoke("delayFreeze",0.2f);
				}
			}
		}
		else if (_enemyAttackType == EnemyAttackType.RANGE)
		{
			// Ranged enemies engage within 16.5 units, close in at 8 units per second while 13 or
			// more units away, and shoot from inside 13.
			if (fDistance <= 16.5f && _player._playerState != myPlayer.PlayerState.DIE)
			{
				
				t_TargetMove = t_TargetPlayer;
				bTargetFollowState = true;

				currentBaseState = _animEnemy.GetCurrentAnimatorStateInfo(0);

				if (bCombatFlag == false)
				{
					bCombatFlag = true;
					MyCharacter.lst_EnemyTarget.Add(_enemy);
				}


				if (fDistance >= 13f)
				{
					if (!currentBaseState.IsName("monster1Attack1"))
					{
						_transform.LookAt(t_TargetPlayer.position);
						_transform.localEulerAngles = new Vector3(0, _transform.localEulerAngles.y, 0);

						_animEnemy.SetBool("Run", false);
						_animEnemy.SetBool("Idle", true);

						_transform.position -= new Vector3(_transform.position.x - t_TargetMove.position.x, 0f, _transform.position.z - t_TargetMove.position.z).normalized * Time.deltaTime * 8f;
					}
				}
				else
				{
					fCurrentTime += Time.deltaTime;

					_animEnemy.SetBool("Run", true);
					_animEnemy.SetBool("Idle", false);

					_transform.LookAt(t_TargetPlayer.position);
					_transform.localEulerAngles = new Vector3(0, _transform.localEulerAngles.y, 0);

					RangeAttack();
				}
			}
			else
			{
				if (bCombatFlag == true)
				{
					bCombatFlag = false;
					MyCharacter.lst_EnemyTarget.Remove(_enemy);
					Invoke("delayNotCombat", 0.4f);
					Invoke("delayFreeze",0.2f);
				}
			}
		}

	}

	/// <summary>
	/// Runs 0.4 s after combat ends and restarts wandering through MoveEnable. MoveEnable already
	/// sets a full lock and schedules delayFreeze 0.2 s later; the assignment after it repeats the
	/// full lock, so X and Z stay locked until that delayFreeze runs.
	/// </summary>
	public void delayNotCombat()
	{
		bTargetFollowState = false;
		MoveEnable();
		_rigidbody.constraints = RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezeRotationX | RigidbodyConstraints.FreezeRotationY | RigidbodyConstraints.FreezeRotationZ;
	}

	/// <summary>
	/// Unlocks X and Z movement while keeping height and all rotation locked, so the body can be
	/// pushed along the ground but cannot tip or fall.
	/// </summary>
	public void delayFreeze()
	{
		_rigidbody.constraints = RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezeRotationX | RigidbodyConstraints.FreezeRotationY | RigidbodyConstraints.FreezeRotationZ;
	}


	void Attack()
	{

		// The first swing after closing in waits 1.9 - 1.2 = 0.7 s of in-range time; later swings
		// wait the full 1.9 s.
		if (iEnemyNomalAttackCount == 0)
		{
			tempAttackSpeed = fAttackSpeed - 1.2f;

		}
		else
		{
			tempAttackSpeed = fAttackSpeed;
		}

		
		if (fCurrentTime - fLastTime > tempAttackSpeed)
		{
			iEnemyNomalAttackCount++;

			_rigidbody.constraints = RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezePositionZ;
			_rigidbody.constraints = RigidbodyConstraints.None;
			_rigidbody.constraints = RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezeRotationX | RigidbodyConstraints.FreezeRotationY | RigidbodyConstraints.FreezeRotationZ;

			_animEnemy.SetBool("Run", true);
			_animEnemy.SetBool("Idle", false);

			// Restarts the attack state from its first frame, even if it was already playing;
			// layer -1 plays the first state with that name.
			_animEnemy.Play("monster1Attack1", -1, 0f);


			// Damage lands after a delay: 0.3 s for indexes 11, 111, 16 and 116, and 0.23 s for
			// every other index.
			fDelay = 0f;
			if (EnemyIndex == 11 || EnemyIndex == 111)
			{
				fDelay = 0.3f;
			}
			else if (EnemyIndex == 16 || EnemyIndex == 116)
			{
					fDelay = 0.3f;
			}
			else if (EnemyIndex == 12 || EnemyIndex == 112)
			{
					fDelay = 0.23f;
			}
			else if (EnemyIndex == 113 || EnemyIndex == 113)
			{
					fDelay = 0.23f;
			}
			else
			{
					fDelay = 0.23f;
			}


			Invoke("DelayHit", fDelay);

			// Stamping the clock here makes the next interval count from the start of this swing.
			fLastTime = fCurrentTime;
		}
		
	}

	float fDelay = 0;
	float tempAttackSpeed;
	void DelayHit()
	{
		// Re-measures distance when the blow lands, so a player who has stepped back to
		// fAttackDistance or beyond takes no damage.
		float fDistance = Vector3.Distance(_transform.position, t_TargetPlayer.position);


		if (fDistance < fAttackDistance)
		{
			_player.SetDamage(_enemy.Damage);
		}
			
	}

	void RangeAttack()
	{
		// Ranged shots always use the full 1.9 s interval, with no shorter first shot.
		if (fCurrentTime - fLastTime > fAttackSpeed)
		{
			_rigidbody.constraints = RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezePositionZ;
			_rigidbody.constraints = RigidbodyConstraints.None;
			_rigidbody.constraints = RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezeRotationX | RigidbodyConstraints.FreezeRotationY | RigidbodyConstraints.FreezeRotationZ;


			_animEnemy.SetBool("Run", true);
			_animEnemy.SetBool("Idle", false);

			_animEnemy.Play("monster1Attack1", -1, 0f);

			// Only maps whose manager was found in Start spawn a bullet, 0.35 s later, from this
			// enemy's local position and facing at that moment; on other maps the animation plays
			// but nothing is fired.
			if (_fieldManager02 != null)
				Invoke("DelayRange01", 0.35f);

			if (_fieldManager53 != null)
				Invoke("DelayRange02", 0.35f);

			if (_dungeonManager201 != null)
				Invoke("DelayRange03", 0.35f);


			fLastTime = fCurrentTime;
		}
	}

	void DelayRange01()
	{
		_fieldManager02._poolEnemyBullet.ObjectMake_BULLET_Enemy(_transform.localPosition, _transform.localEulerAngles, true, _enemy);
	}

	void DelayRange02()
	{
		_fieldManager53._poolEnemyBullet.ObjectMake_BULLET_Enemy(_transform.localPosition, _transform.localEulerAngles, true, _enemy);
	}

	void DelayRange03()
	{
		_dungeonManager201._poolEnemyBullet.ObjectMake_BULLET_Enemy(_transform.localPosition, _transform.localEulerAngles, true, _enemy);
	}

	Quaternion from;
	Quaternion to;
	Vector3 MoveRotDir;
	/// <summary>
	/// Wander step that runs only while a wander leg is active and no chase is on. It turns
	/// gradually toward the waypoint (Slerp by 3 × deltaTime, about 5% per frame at 60 fps) and
	/// walks along its own facing at 2.5 units/s, so its path curves toward the point.
	/// </summary>
	void Move()
	{
		if (_enemy._enemyState == myEnemy.EnemyState.DIE)
			return;
		
		if (bMoveState == true && bTargetFollowState == false)
		{
			
			_animEnemy.SetBool("Run", false);
			_animEnemy.SetBool("Idle", true);

			MoveRotDir = _transform.position - t_TargetMove.position;

			Quaternion rq = Quaternion.LookRotation(-MoveRotDir);

			_transform.rotation = Quaternion.Slerp(_transform.rotation, rq, 3f * Time.deltaTime );

			_transform.Translate(Vector3.forward * fMoveSpeed * Time.deltaTime);

			float fDistance = Vector3.Distance(_transform.position, t_TargetMove.position);
			// Within 1 unit the waypoint counts as reached: pending MoveDisable calls are
			// cancelled, and MoveEnable picks a fresh waypoint and schedules a new rest.
			if (fDistance <= 1f)
			{
				CancelInvoke("MoveDisable");
				MoveEnable();
			}  
		}	
	}

	/// <summary>
	/// Starts a wander leg, returning early when the enemy is dead or chasing, so timers that fire
	/// during a chase do nothing. Invoke does not replace earlier pending calls, so several
	/// MoveEnable or MoveDisable timers can be queued at once.
	/// </summary>
	public void MoveEnable()
	{
		if (_enemy._enemyState == myEnemy.EnemyState.DIE)
		{
			return;
		}

		if (bTargetFollowState == true)
		{
			return;
		}


		// Index values N and N+100 share a waypoint list. Random.Range with ints excludes its
		// upper bound, so any entry can be chosen. Map 151 uses fixed bounds of 10 and 9, so its
		// lists need at least that many entries. An index with no case here keeps the previous
		// target.
		switch (Global.m_iCurrentMapIndex)
		{
			case 101:
			{
				if(EnemyIndex == 11)
					t_TargetMove = _fieldManager01.t_EnemyRespone_01[UnityEngine.Random.Range(0, _fieldManager01.t_EnemyRespone_01.Length)];
				else if (EnemyIndex == 12)
					t_TargetMove = _fieldManager01.t_EnemyRespone_02[UnityEngine.Random.Range(0, _fieldManager01.t_EnemyRespone_02.Length)];
				else if (EnemyIndex == 111)
					t_TargetMove = _fieldManager01.t_EnemyRespone_01[UnityEngine.Random.Range(0, _fieldManager01.t_EnemyRespone_01.Length)];
				else if (EnemyIndex == 112)
					t_TargetMove = _fieldManager01.t_EnemyRespone_02[UnityEngine.Random.Range(0, _fieldManager01.t_EnemyRespone_02.Length)];
				break;
			}
			case 102:
			{
				if(EnemyIndex == 13)
					t_TargetMove = _fieldManager02.t_EnemyRespone_01[UnityEngine.Random.Range(0, _fieldManager02.t_EnemyRespone_01.Length)];
				else if (EnemyIndex == 14)
					t_TargetMove = _fieldManager02.t_EnemyRespone_02[UnityEngine.Random.Range(0, _fieldManager02.t_EnemyRespone_02.Length)];
				else if (EnemyIndex == 113)
					t_TargetMove = _fieldManager02.t_EnemyRespone_01[UnityEngine.Random.Range(0, _fieldManager02.t_EnemyRespone_01.Length)];
				else if (EnemyIndex == 114)
					t_TargetMove = _fieldManager02.t_EnemyRespone_02[UnityEngine.Random.Range(0, _fieldManager02.t_EnemyRespone_02.Length)];
				break;
			}
			case 103:
			{
				if(EnemyIndex == 15)
					t_TargetMove = _fieldManager03.t_EnemyRespone_01[UnityEngine.Random.Range(0, _fieldManager03.t_EnemyRespone_01.Length)];
				else if (EnemyIndex == 16)
					t_TargetMove = _fieldManager03.t_EnemyRespone_02[UnityEngine.Random.Range(0, _fieldManager03.t_EnemyRespone_02.Length)];
				else if (EnemyIndex == 115)
					t_TargetMove = _fieldManager03.t_EnemyRespone_01[UnityEngine.Random.Range(0, _fieldManager03.t_EnemyRespone_01.Length)];
				else if (EnemyIndex == 116)
					t_TargetMove = _fieldManager03.t_EnemyRespone_02[UnityEngine.Random.Range(0, _fieldManager03.t_EnemyRespone_02.Length)];
				break;
			}
			case 151:
			{
				if(EnemyIndex == 21)
					t_TargetMove = _fieldManager51.t_EnemyRespone_01[UnityEngine.Random.Range(0, 10)];
				else if (EnemyIndex == 22)
					t_TargetMove = _fieldManager51.t_EnemyRespone_02[UnityEngine.Random.Range(0, 9)];
				else if (EnemyIndex == 121)
					t_TargetMove = _fieldManager51.t_EnemyRespone_01[UnityEngine.Random.Range(0, 10)];
				else if (EnemyIndex == 122)
					t_TargetMove = _fieldManager51.t_EnemyRespone_02[UnityEngine.Random.Range(0, 9)];
				break;
			}
			case 152:
			{
				if(EnemyIndex == 23)
					t_TargetMove = _fieldManager52.t_EnemyRespone_01[UnityEngine.Random.Range(0, _fieldManager52.t_EnemyRespone_01.Length)];
				else if (EnemyIndex == 24)
					t_TargetMove = _fieldManager52.t_EnemyRespone_02[UnityEngine.Random.Range(0, _fieldManager52.t_EnemyRespone_02.Length)];
				else if (EnemyIndex == 123)
					t_TargetMove = _fieldManager52.t_EnemyRespone_01[UnityEngine.Random.Range(0, _fieldManager52.t_EnemyRespone_01.Length)];
				else if (EnemyIndex == 124)
					t_TargetMove = _fieldManager52.t_EnemyRespone_02[UnityEngine.Random.Range(0, _fieldManager52.t_EnemyRespone_02.Length)];
				break;
			}
			case 153:
			{
				if(EnemyIndex == 25)
					t_TargetMove = _fieldManager53.t_EnemyRespone_01[UnityEngine.Random.Range(0, _fieldManager53.t_EnemyRespone_01.Length)];
				else if (EnemyIndex == 26)
					t_TargetMove = _fieldManager53.t_EnemyRespone_02[UnityEngine.Random.Range(0, _fieldManager53.t_EnemyRespone_02.Length)];
				else if (EnemyIndex == 125)
					t_TargetMove = _fieldManager53.t_EnemyRespone_01[UnityEngine.Random.Range(0, _fieldManager53.t_EnemyRespone_01.Length)];
				else if (EnemyIndex == 126)
					t_TargetMove = _fieldManager53.t_EnemyRespone_02[UnityEngine.Random.Range(0, _fieldManager53.t_EnemyRespone_02.Length)];
				break;
			}
			case 201:
			{
				if(EnemyIndex == 31)
					t_TargetMove = _dungeonManager201.t_EnemyRespone_01[UnityEngine.Random.Range(0, _dungeonManager201.t_EnemyRespone_01.Length)];
				else if (EnemyIndex == 32)
					t_TargetMove = _dungeonManager201.t_EnemyRespone_02[UnityEngine.Random.Range(0, _dungeonManager201.t_EnemyRespone_02.Length)];
				else if (EnemyIndex == 131)
					t_TargetMove = _dungeonManager201.t_EnemyRespone_01[UnityEngine.Random.Range(0, _dungeonManager201.t_EnemyRespone_01.Length)];
				else if (EnemyIndex == 132)
					t_TargetMove = _dungeonManager201.t_EnemyRespone_02[UnityEngine.Random.Range(0, _dungeonManager201.t_EnemyRespone_02.Length)];
				break;
			}
			case 202:
			{
				if(EnemyIndex == 33)
					t_TargetMove = _dungeonManager202.t_EnemyRespone_01[UnityEngine.Random.Range(0, _dungeonManager202.t_EnemyRespone_01.Length)];
				else if (EnemyIndex == 34)
					t_TargetMove = _dungeonManager202.t_EnemyRespone_02[UnityEngine.Random.Range(0, _dungeonManager202.t_EnemyRespone_02.Length)];
				else if (EnemyIndex == 133)
					t_TargetMove = _dungeonManager202.t_EnemyRespone_01[UnityEngine.Random.Range(0, _dungeonManager202.t_EnemyRespone_01.Length)];
				else if (EnemyIndex == 134)
					t_TargetMove = _dungeonManager202.t_EnemyRespone_02[UnityEngine.Random.Range(0, _dungeonManager202.t_EnemyRespone_02.Length)];
				break;
			}
			case 203:
			{
				if(EnemyIndex == 35)
					t_TargetMove = _dungeonManager203.t_EnemyRespone_01[UnityEngine.Random.Range(0, _dungeonManager203.t_EnemyRespone_01.Length)];
				else if (EnemyIndex == 135)
					t_TargetMove = _dungeonManager203.t_EnemyRespone_01[UnityEngine.Random.Range(0, _dungeonManager203.t_EnemyRespone_01.Length)];
				break;
			}
		}

		// Locks the body completely; delayFreeze unlocks ground movement 0.2 s later.
		_rigidbody.constraints = RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezeRotationX | RigidbodyConstraints.FreezeRotationY | RigidbodyConstraints.FreezeRotationZ;
		Invoke("delayFreeze",0.2f);
		_animEnemy.SetBool("Run", false);
		_animEnemy.SetBool("Idle", true);

		bMoveState = true;

		// The wander leg lasts 2.555 to 9.555 s unless the waypoint is reached first.
		Invoke("MoveDisable", UnityEngine.Random.Range(2.555f, 9.555f));
	}

	/// <summary>
	/// Ends a wander leg with the same guards as MoveEnable, then rests 4.555 to 17.5555 s before
	/// the next leg. When a guard returns early, the chain stops until delayNotCombat or
	/// SetMoveEnable restarts it.
	/// </summary>
	void MoveDisable()
	{
		if (_enemy._enemyState == myEnemy.EnemyState.DIE)
		{
			return;
		}

		if (bTargetFollowState == true)
		{
			return;
		}

		_rigidbody.constraints = RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezeRotationX | RigidbodyConstraints.FreezeRotationY | RigidbodyConstraints.FreezeRotationZ;
		Invoke("delayFreeze",0.2f);
		_animEnemy.SetBool("Run", true);
		_animEnemy.SetBool("Idle", false);


		bMoveState = false;

		Invoke("MoveEnable", UnityEngine.Random.Range(4.555f, 17.5555f));
	}






}
