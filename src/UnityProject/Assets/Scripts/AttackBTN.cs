/*
 * Turns touches or mouse presses on a collider tagged "AttackBTN" into a melee attack, gated by
 * death, gathering and fishing states and by an attack-interval cooldown. Each accepted attack
 * plays the attack animation, turns the character toward a target within 6.5 units, and enables
 * the weapon collider for a short timed window. The target is a static field, so every instance of
 * this component shares it.
 */
using UnityEngine;

public class AttackBTN : MonoBehaviour
{
	public MyCharacter _myCharacter;
	public myPlayer _myPlayer;

	/// <summary>
	/// Starting at 2.0 while fLastTime is 0 lets the first press pass the cooldown whenever the
	/// attack interval is under 2 seconds.
	/// </summary>
	private float fCurrentTime = 2.0f;
	private float fLastTime;
	private float fAttackSpeed = 0.75f;//공격 속도

	public static myEnemy t_TargetEnemy;

	void Update()
	{
		fCurrentTime += Time.deltaTime;//클릭시간

		// Touches count only in their Began phase, so a held finger attacks once per press.
		if (Input.touchCount > 0)
		{
			for (int i = 0; i < Input.touchCount; i++)
			{
				if (Input.GetTouch(i).phase == TouchPhase.Began)
				{
					RaycastHit hit;
					Ray ray = UICamera.currentCamera.ScreenPointToRay((Vector3)Input.GetTouch(i).position);//NGUI때문에 이렇게 해줘야 정확히 측정된다

					if (Physics.Raycast(ray, out hit, 100.0f))
					{
						if (hit.collider.CompareTag("AttackBTN"))
						{
							SetClick();
						}//if(hit.collider.CompareTag("AttackBTN"))
					}//if(Physics.Raycast(ray,out hit,100.0f))
				}//if(Input.GetTouch(i).phase==TouchPhase.Began)
			}//for(int i=0;i<Input.touchCount;i++)
		}//if(Input.touchCount>0)

		// The mouse check uses a held button, so it tries to attack every frame and the cooldown
		// in SetClick throttles it.
		if (Input.GetMouseButton(0))
		{
			Ray ray = UICamera.currentCamera.ScreenPointToRay(Input.mousePosition);
			RaycastHit hit;
			if (Physics.Raycast(ray, out hit, 100.0f))
			{
				if (hit.collider.CompareTag("AttackBTN"))
				{
					SetClick();
				}//if(hit.collider.CompareTag("AttackBTN"))
			}//if(Physics.Raycast(ray,out hit,100.0f))
		}//if(Input.GetMouseButton(0))
	}//void Update()

	void SetClick()
	{
		if (_myPlayer._playerState == myPlayer.PlayerState.DIE)
			return;

		if (CollectGauge.m_bCollectState)
			return;

		if (FishStartGauge.m_bFishingState)
			return;

		// Example with an interval of 0.75: a press at 2.0 sets fLastTime to 2.0; a press at 2.5
		// gives 0.5 and is ignored; a press at 2.8 gives 0.8 and attacks.
		if (fCurrentTime - fLastTime > PlayerInfo.GetPlayerAttackSpeed())
		{
			fLastTime = fCurrentTime;

			_myCharacter._playerAnim.Play("1HAttack", -1, 0.0f);

			// A missing or dead target is replaced by the nearest living enemy; a live target is
			// kept.
			if (t_TargetEnemy == null || t_TargetEnemy._enemyState == myEnemy.EnemyState.DIE)
			{
				t_TargetEnemy = EnemySearch();
				if (t_TargetEnemy != null)
				{
					float distanceValue = Vector3.Distance(MyCharacter.m_myCharacter.transform.position, t_TargetEnemy.transform.position);
					if (distanceValue > 6.5f)
					{
						t_TargetEnemy = null;
					}//if(distanceValue>6.5f)

					if (t_TargetEnemy != null)
					{
						_myCharacter._playerAnim.transform.LookAt(t_TargetEnemy.transform.position);
						// Zeroing the x and z angles keeps only the yaw from LookAt, so the model
						// turns without tilting.
						_myCharacter._playerAnim.transform.localEulerAngles = new Vector3(0, _myCharacter._playerAnim.transform.localEulerAngles.y, 0);
					}
				}//if(t_TargetEnemy!=null)
			}//if(t_TargetEnemy==null||t_TargetEnemy._enemyState==myEnemy.EnemyState.DIE)
			else
			{
				float distanceValue = Vector3.Distance(MyCharacter.m_myCharacter.transform.position, t_TargetEnemy.transform.position);
				if (distanceValue > 6.5f)
				{
					t_TargetEnemy = null;
				}//if(distanceValue>6.5f)

				if (t_TargetEnemy != null)
				{
					_myCharacter._playerAnim.transform.LookAt(t_TargetEnemy.transform.position);
					_myCharacter._playerAnim.transform.localEulerAngles = new Vector3(0, _myCharacter._playerAnim.transform.localEulerAngles.y, 0);
				}
			}//if(t_TargetEnemy!=null&&t_TargetEnemy._enemyState!=myEnemy.EnemyState.DIE)

			// These calls enable the weapon collider 0.3 s into the swing and disable it at 0.52
			// s, so hits land only in that 0.22 s window.
			Invoke("WeaponColliderEnable", 0.3f);
			Invoke("WeaponColliderDisable", 0.52f);
		}//if(fCurrentTime-fLastTime>PlayerInfo.GetPlayerAttackSpeed())
	}//void SetClick()

	void WeaponColliderEnable()
	{
		if (_myPlayer.colliderWeapon != null)
		{
			_myPlayer.colliderWeapon.gameObject.SetActive(true);
		}//if(_myPlayer.colliderWeapon!=null)
	}//void WeaponColliderEnable()

	void WeaponColliderDisable()
	{
		if (_myPlayer.colliderWeapon != null)
		{
			_myPlayer.colliderWeapon.gameObject.SetActive(false);
		}//if(_myPlayer.colliderWeapon!=null)
	}//void WeaponColliderDisable()

	/// <summary>
	/// Returns the nearest enemy in MyCharacter.lst_EnemyTarget that is not dead, or null if the
	/// list is empty or every entry is dead. It also writes t_TargetEnemy directly. For example,
	/// with a dead enemy at 3, one at 5 and one at 4, it picks the one at 4.
	/// </summary>
	myEnemy EnemySearch()
	{
		if (MyCharacter.lst_EnemyTarget.Count > 0)
		{

			Transform t_NearEnemy = MyCharacter.lst_EnemyTarget[0].transform;
			t_TargetEnemy = null;

			float distanceValue = float.MaxValue;
			for (int i = 0; i < MyCharacter.lst_EnemyTarget.Count; i++)
			{
				float t_RangeValue = Vector3.Distance(MyCharacter.m_myCharacter.transform.position, MyCharacter.lst_EnemyTarget[i].transform.position);

				if (distanceValue > t_RangeValue && MyCharacter.lst_EnemyTarget[i]._enemyState != myEnemy.EnemyState.DIE)
				{
					t_NearEnemy = MyCharacter.lst_EnemyTarget[i].transform;
					t_TargetEnemy = MyCharacter.lst_EnemyTarget[i];
					distanceValue = t_RangeValue;
				}//if(distanceValue>t_RangeValue)
			}//for(int i=0;i<MyCharacter.lst_EnemyTarget.Count;i++)

			return t_TargetEnemy;
		}//if(MyCharacter.lst_EnemyTarget.Count>0)
		else
		{
			return null;
		}
	}//myEnemy EnemySearch()
}
