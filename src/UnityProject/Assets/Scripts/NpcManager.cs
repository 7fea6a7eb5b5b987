/*
 * Opens NPC dialogue on a double click. SetClick times clicks each frame, and a second click
 * within 0.3 s casts a ray from the main camera up to 120 units. If the ray hits an NPC-tagged
 * object within 14 units while the player is not fishing, the NPC's index is read, both characters
 * turn to face each other, and SetNpc plays a talk sound and opens that index's UI or quest
 * dialogue. The chosen index and talk state are kept in statics, and a free-jewel time is stored
 * in encrypted preferences.
 */
using UnityEngine;

public class NpcManager : MonoBehaviour
{
	/// <summary>
	/// Set to every index passed to SetNpc, including indices that then open nothing.
	/// </summary>
	public static int m_iCurrentSelectIndex = 0;
	public MyCharacter _myCharacter;

	public GameObject g_KingTalkBTN;
	public GameObject g_EctShopTalkBTN;
	public GameObject g_WeaponShopTalkBTN;
	public GameObject g_TreeNPCTalkBTN;
	public GameObject g_RockNPCTalkBTN;
	public GameObject g_FishNPCTalkBTN;
	public GameObject g_SoldierNPCTalkBTN;
	public GameObject g_HunterNPCTalkBTN;
	public GameObject g_UISecretShop;
	public GameObject g_UIFoodNPCTalkBTN;

	public NomalQuestTalk _nomalQuestTalk;

	/// <summary>
	/// The single-click flag arms the 0.3 s window, fOneClickTime measures it, and the double flag
	/// gates the raycast.
	/// </summary>
	public bool m_bSingleClickEnable = false;
	public bool m_bDoubleClickEnable = false;
	private float fOneClickTime = 0.0f;

	/// <summary>
	/// Set true here whenever a talk UI opens; this class never sets it back to false.
	/// </summary>
	public static bool m_bTalkState = false;

	public NpcInfo _npcInfo;

	void Update()
	{
		SetClick();
	}

	void SetClick()
	{
		// The timer counts only after a first click, so before any click fOneClickTime stays at 0.
		if (m_bSingleClickEnable)
		{
			fOneClickTime += Time.deltaTime;
		}//if(m_bSingleClickEnable)

		if (Input.GetMouseButtonDown(0))
		{
			// Trace: a click at t=0 arms the window. A click at 0.2 s resets the timer and sets
			// the double flag, so the ray runs. A click at 0.5 s goes to the else branch and
			// starts over as a first click. After a double click the window stays armed, so a
			// third quick click also casts.
			if (fOneClickTime < 0.3f)
			{
				if (m_bSingleClickEnable)
				{
					fOneClickTime = 0.0f;
					m_bDoubleClickEnable = true;
				}//if(m_bSingleClickEnable)
			}//if(fOneClickTime<0.3f)
			else
			{
				m_bSingleClickEnable = false;
				m_bDoubleClickEnable = false;
				fOneClickTime = 0.0f;
			}//if(fOneClickTime>0.3f)

			m_bSingleClickEnable = true;
			if (m_bDoubleClickEnable)
			{
				Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
				RaycastHit hit;

				float fDistanceValue_02 = 0.0f;

				if (Physics.Raycast(ray, out hit, 120.0f))
				{
					if (hit.collider.CompareTag("NPC"))
					{
						GameObject go = hit.collider.gameObject;

						// While fishing, this returns before the distance check, so no dialogue
						// opens.
						if (FishStartGauge.m_bFishingState)
							return;

						// Measured between localPosition values, not world positions.
						fDistanceValue_02 = Vector3.Distance(go.transform.localPosition, _myCharacter.transform.localPosition);
						if (fDistanceValue_02 > 14.0f)
						{
							GlobalToast.Instance.ShowGlobalToast(121, "너무 멀리있습니다", "red");
							return;
						}//if(fDistanceValue_02>14.0f)

						_npcInfo = go.GetComponent<NpcInfo>();
						// SetNpc runs before the turning below, and its early returns leave that
						// turning in place.
						SetNpc(_npcInfo.Index);

						// The NPC with index 8 keeps its facing. Every other NPC turns to the
						// player, then pitch and roll are zeroed so it only rotates about y.
						if (_npcInfo.Index != 8)
						{
							go.transform.LookAt(_myCharacter.transform);
							go.transform.localEulerAngles = new Vector3(0, go.transform.localEulerAngles.y, 0);
						}//if(_npcInfo.Index!=8)

						// The player's animated model turns toward the NPC, flattened to yaw in
						// the same way.
						_myCharacter._playerAnim.transform.LookAt(go.transform);
						_myCharacter._playerAnim.transform.localEulerAngles = new Vector3(0, _myCharacter._playerAnim.transform.localEulerAngles.y, 0);
					}//if(hit.collider.CompareTag("NPC"))
				}//if(Physics.Raycast(ray, out hit, 120.0f))
			}//if(m_bDoubleClickEnable)
		}//if(Input.GetMouseButtonDown(0))
	}//void SetClick()

	/// <summary>
	/// The index and sound are set before the switch, so they happen even for indices the switch
	/// ignores or rejects.
	/// </summary>
	void SetNpc(int _index)
	{
		m_iCurrentSelectIndex = _index;
		Sound_Effect_Third.Instance.SOUNDPLAY_EFFECT("talk");

		// Indices 3, 9 and 10, and any index without a case, only get the sound; index 11 opens
		// the quest dialogue without setting the talk state.
		switch (_index)
		{
			case 1://왕
				m_bTalkState = true;
				g_KingTalkBTN.SetActive(true);
				_npcInfo.g_DoublicTouchImage.SetActive(false);
				break;
			case 2://사냥꾼
				m_bTalkState = true;
				g_HunterNPCTalkBTN.SetActive(true);
				break;
			case 3://미사용
				break;
			case 4://잡화상인
				m_bTalkState = true;
				g_EctShopTalkBTN.SetActive(true);
				break;
			case 5://낚시꾼
				m_bTalkState = true;
				g_FishNPCTalkBTN.SetActive(true);
				break;
			case 6://광부
				m_bTalkState = true;
				g_RockNPCTalkBTN.SetActive(true);
				break;
			case 7://나무꾼
				m_bTalkState = true;
				g_TreeNPCTalkBTN.SetActive(true);
				break;
			case 8://무기상인
				m_bTalkState = true;
				g_WeaponShopTalkBTN.SetActive(true);
				break;
			case 9://챔피언/왕자
				break;
			case 10://우물가 영감
				break;
			case 11://부대장
				_nomalQuestTalk.Index = _index;
				_nomalQuestTalk.gameObject.SetActive(true);
				break;
			case 12://병사
				m_bTalkState = true;
				g_SoldierNPCTalkBTN.SetActive(true);
				break;
			case 13://비밀상점
				m_bTalkState = true;
				g_UISecretShop.SetActive(true);
				break;
			case 14://목수
				// Once this quest state reaches 1 or more, the method returns and no dialogue
				// opens.
				if (NomalQuestTalk.NOMALQUEST_STATE_14 >= 1)
				{
					return;
				}//if(NomalQuestTalk.NOMALQUEST_STATE_14>=1)

				m_bTalkState = true;
				_nomalQuestTalk.Index = _index;
				_nomalQuestTalk.gameObject.SetActive(true);
				break;
			case 16://강화사
				if (NomalQuestTalk.NOMALQUEST_STATE_16 >= 1)
				{
					return;
				}//if(NomalQuestTalk.NOMALQUEST_STATE_16>=1)

				m_bTalkState = true;
				_nomalQuestTalk.Index = _index;
				_nomalQuestTalk.gameObject.SetActive(true);
				break;
			case 15://아줌마
				if (NomalQuestTalk.NOMALQUEST_STATE_15 >= 1)
				{
					return;
				}//if(NomalQuestTalk.NOMALQUEST_STATE_15>=1)

				m_bTalkState = true;
				_nomalQuestTalk.Index = _index;
				_nomalQuestTalk.gameObject.SetActive(true);
				break;
			case 17://마법사
				m_bTalkState = true;
				_nomalQuestTalk.Index = _index;
				_nomalQuestTalk.gameObject.SetActive(true);
				break;
			case 18://식당
				// Level gate: at level 10 or above the food UI opens, while at level 9 a red toast
				// is shown and the talk state stays unchanged.
				if (myPlayer.TempPlayerLevel >= 10)
				{
					m_bTalkState = true;
					g_UIFoodNPCTalkBTN.SetActive(true);
				}//if(myPlayer.TempPlayerLevel>=10)
				else
				{
					GlobalToast.Instance.ShowGlobalToast(121, "10살부터 가능합니다", "red");
				}//if(myPlayer.TempPlayerLevel<10)
				break;
			case 21://성당
				if (NomalQuestTalk.NOMALQUEST_STATE_21 >= 1)
				{
					return;
				}//if(NomalQuestTalk.NOMALQUEST_STATE_21>=1)

				m_bTalkState = true;
				_nomalQuestTalk.Index = _index;
				_nomalQuestTalk.gameObject.SetActive(true);
				break;
			case 20://성당
				if (NomalQuestTalk.NOMALQUEST_STATE_20 >= 1)
				{
					return;
				}

				m_bTalkState = true;
				_nomalQuestTalk.Index = _index;
				_nomalQuestTalk.gameObject.SetActive(true);
				break;
			case 22://성당
				if (NomalQuestTalk.NOMALQUEST_STATE_22 >= 1)
				{
					return;
				}//if(NomalQuestTalk.NOMALQUEST_STATE_22>=1)

				m_bTalkState = true;
				_nomalQuestTalk.Index = _index;
				_nomalQuestTalk.gameObject.SetActive(true);
				break;
			case 19://도서관
				if (NomalQuestTalk.NOMALQUEST_STATE_19 >= 1)
				{
					return;
				}//if(NomalQuestTalk.NOMALQUEST_STATE_19>=1)

				m_bTalkState = true;
				_nomalQuestTalk.Index = _index;
				_nomalQuestTalk.gameObject.SetActive(true);
				break;
			case 24://에헴 왕이될상
				if (NomalQuestTalk.NOMALQUEST_STATE_24 >= 1)
				{
					return;
				}//if(NomalQuestTalk.NOMALQUEST_STATE_24>=1)

				m_bTalkState = true;
				_nomalQuestTalk.Index = _index;
				_nomalQuestTalk.gameObject.SetActive(true);
				break;
			case 23://왕명령
				if (NomalQuestTalk.NOMALQUEST_STATE_23 >= 1)
				{
					return;
				}//if(NomalQuestTalk.NOMALQUEST_STATE_23>=1)

				m_bTalkState = true;
				_nomalQuestTalk.Index = _index;
				_nomalQuestTalk.gameObject.SetActive(true);
				break;
			case 25://전직하실상
				if (NomalQuestTalk.NOMALQUEST_STATE_25 >= 1)
				{
					return;
				}//if(NomalQuestTalk.NOMALQUEST_STATE_25>=1)

				m_bTalkState = true;
				_nomalQuestTalk.Index = _index;
				_nomalQuestTalk.gameObject.SetActive(true);
				break;
			case 31://출석 NPC
				m_bTalkState = true;
				_nomalQuestTalk.Index = _index;
				_nomalQuestTalk.gameObject.SetActive(true);
				break;
			case 32://이벤트 NPC
				m_bTalkState = true;
				_nomalQuestTalk.Index = _index;
				_nomalQuestTalk.gameObject.SetActive(true);
				break;
			case 33://자석 상인
				m_bTalkState = true;
				// The NPC's movement is stopped with MoveFalse before the dialogue opens.
				_npcInfo._npcMove.MoveFalse();
				_nomalQuestTalk.Index = _index;
				_nomalQuestTalk.gameObject.SetActive(true);
				break;
			case 34://보석상인
				m_bTalkState = true;
				_npcInfo._npcMove.MoveFalse();
				_nomalQuestTalk.Index = _index;
				_nomalQuestTalk.gameObject.SetActive(true);
				break;
			case 35://물약상인
				m_bTalkState = true;
				_npcInfo._npcMove.MoveFalse();
				_nomalQuestTalk.Index = _index;
				_nomalQuestTalk.gameObject.SetActive(true);
				break;
			case 36://소지품상인
				m_bTalkState = true;
				_npcInfo._npcMove.MoveFalse();
				_nomalQuestTalk.Index = _index;
				_nomalQuestTalk.gameObject.SetActive(true);
				break;
			case 37://문지기
				m_bTalkState = true;
				_nomalQuestTalk.Index = _index;
				_nomalQuestTalk.gameObject.SetActive(true);
				break;
		}//switch(_index)
	}//void SetNpc(int _index)


	/// <summary>
	/// Kept apart from FREE_JEWEL_TIME; nothing in this class reads or writes it.
	/// </summary>
	public static float m_fTempFreeJewelTime = 0.0f;//무료보석을 위한 공통

	/// <summary>
	/// Not cached: every get and set goes straight to EncryptedPlayerPrefs under the
	/// FREE_JEWEL_TIME key.
	/// </summary>
	public static float FREE_JEWEL_TIME
	{
		set
		{

			EncryptedPlayerPrefs.SetFloat("FREE_JEWEL_TIME", value);
		}

		get
		{
			return EncryptedPlayerPrefs.GetFloat("FREE_JEWEL_TIME");
		}
	}
}
