/*
 * Makes the character jump when a touch that has just begun hits a collider tagged JumpBTN, cast
 * from the UI camera within 100 units, unless the player is dead or collecting.
 */
using UnityEngine;

public class JumpBTN : MonoBehaviour
{
	public myPlayer _player;
	public MyCharacter _myCharacter;

	void Update()
	{
		if (Input.touchCount > 0)
		{
			for (int i = 0; i < Input.touchCount; i++)
			{
				if (Input.GetTouch(i).phase == TouchPhase.Began)
				{
					RaycastHit hit;
					Ray ray = UICamera.currentCamera.ScreenPointToRay((Vector3)Input.GetTouch(i).position);

					if (Physics.Raycast(ray, out hit, 100.0f))
					{
						if (hit.collider.CompareTag("JumpBTN"))
						{
							// Returning here ends Update, so any later touches in this frame are
							// not checked.
							if (_player._playerState == myPlayer.PlayerState.DIE)
								return;

							if (CollectGauge.m_bCollectState)
							{
								GlobalToast.Instance.ShowGlobalToast(121, "채집 중에는 할 수 없습니다", "red");
								return;
							}

							_myCharacter.Jump();
						}
					}
				}
			}
		}
	}
}
