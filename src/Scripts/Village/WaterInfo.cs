/*
 * When the player enters this water trigger, the character's water effect is switched off and on
 * to restart it. It is then placed at the player's x and z and at this object's height.
 */
using UnityEngine;
using Village;

public class WaterInfo : MonoBehaviour {
	
	public int warterIndex;
	
	private MyCharacter _myCharacter;
	
	void OnTriggerEnter(Collider col)
	{
		if(col.gameObject.CompareTag("PLAYER"))
		{
			_myCharacter = MyCharacter.m_myCharacter;
			_myCharacter.g_WaterDieEffect.SetActive(false);
			_myCharacter.g_WaterDieEffect.SetActive(true);
			_myCharacter.g_WaterDieEffect.transform.localPosition = new Vector3(_myCharacter.transform.localPosition.x, 
				transform.localPosition.y, _myCharacter.transform.localPosition.z);
		}
	}
}
