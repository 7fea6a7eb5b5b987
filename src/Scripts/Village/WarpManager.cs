/*
 * Handles clicks on warp points. Each frame, a left click is raycast against one layer. A hit
 * counts only if it is a Warp-tagged collider under this object and within 14 units of the
 * character, who then turns toward it. Warp 1 opens the warp map. Warp 201 does too once a saved
 * flag is set; the first click sets that flag instead. Start re-enables the tween if the flag was
 * saved earlier.
 */
using UnityEngine;
using Village;

public class WarpManager : MonoBehaviour {
	
	public int WarpIndex;
	public TweenPosition _tweenPosition;
	
	// 저장 --------------------------------
	public static int WARP_STATE_201
	{
		get { return EncryptedPlayerPrefs.GetInt("WARP_STATE_201"); }
		set { EncryptedPlayerPrefs.SetInt("WARP_STATE_201", value); }
	}
	// -------------------------------------
	
	// Use this for initialization
	void Start () {
		if(WARP_STATE_201 == 1 && _tweenPosition != null)
		{
			_tweenPosition.enabled = true;
		}
	}
	
	// Update is called once per frame
	void Update () {
		SetClick();
	}
	
	void SetClick()
	{
	    if(Input.GetMouseButtonDown(0))
		{
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			RaycastHit hit;
			float fDist = 0f;
			if(Physics.Raycast(ray, out hit, 100f, (1 << 13)))
			{
				// IsChildOf means each manager reacts only to warp colliders under its own object.
				if(hit.collider.CompareTag("Warp") && hit.collider.transform.IsChildOf(transform))
				{
					GameObject cullObject = hit.collider.gameObject;
					fDist = Vector3.Distance(cullObject.transform.position, MyCharacter.m_myCharacter.transform.localPosition);
					if(fDist > 14f)
					{
						GlobalToast.Instance.ShowGlobalToast(121, "너무 멀리있습니다", "red");
						return;	
					}
					
					MyCharacter.m_myCharacter._playerAnim.transform.LookAt(cullObject.transform);
					// Keeping only the Y angle stops LookAt from tilting the model up or down.
					MyCharacter.m_myCharacter._playerAnim.transform.localEulerAngles = new Vector3(0f, MyCharacter.m_myCharacter._playerAnim.transform.localEulerAngles.y, 0f);
					
					if(WarpIndex == 1)
					{
						NpcManager.m_bTalkState = true;
						MyCharacter.m_myCharacter.g_WarpMap.SetActive(true);	
					}
					else if(WarpIndex == 201)
					{
						if(WARP_STATE_201 == 1)
						{
							NpcManager.m_bTalkState = true;
							MyCharacter.m_myCharacter.g_WarpMap.SetActive(true);	
						}
						else
						{
							_tweenPosition.enabled = true;
							EventNotice.Instance.ShowEventNotice(121, "미궁1 워프가 활성화되었습니다", "green");
							WARP_STATE_201 = 1;
						}
						
					}
					
					
					
				}
			}
		}
	}
}
