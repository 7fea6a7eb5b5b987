/*
 * Moves an enemy projectile along its own facing at fMoveSpeed units per second; on touching a
 * PLAYER-tagged object it deactivates itself and applies its shooter's damage.
 */
using UnityEngine;  

public class EnemyBullet : MonoBehaviour {  


	Transform _transform;
	public myEnemy _bulletMaster;
	public float fMoveSpeed;

	void Start()  
	{
		_transform = this.transform;
	}  
	
	void Update()  
	{  
		

		
		MoveBullet();

	}

	void MoveBullet()
	{
	
		_transform.Translate(Vector3.forward * fMoveSpeed * Time.deltaTime);
	
	}
	
	void OnTriggerEnter(Collider col)
	{

		if (col.gameObject.CompareTag("PLAYER"))
		{
			gameObject.SetActive(false);

			myPlayer _player = col.gameObject.GetComponent<myPlayer>();
			_player.SetDamage(_bulletMaster.Damage);

		}

	}
	

	
	
}  
