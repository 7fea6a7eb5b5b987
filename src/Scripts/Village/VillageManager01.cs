/*
 * Sets up the village map when the scene loads. Awake fixes frame and input settings. Start then
 * spawns the saved player prefab and places it, updates the quest markers above NPCs, and records
 * how many houses match the current house quest step. InitPlayer runs first because the notice
 * code uses the character it finds, and Update pays out through the CommonInfo it stores. For most
 * NPCs, a quest state of 1 enables the marker, while a negative state compares a progress count
 * with a target from QuestText at index |state| - 1.
 */
using UnityEngine;
using Village;

public class VillageManager01 : MonoBehaviour
{
	
	/// <summary>
	/// Static, so it keeps its value across scene loads. InitPlayer resets 1 back to 0, so the
	/// zero-position start applies to one load only.
	/// </summary>
	public static int m_iPlayerResetType = 0;	// 1: 생성시시작
	public static int m_iPlayerWarpState;
	
	public GameObject g_SceneSave;
	/// <summary>
	/// Indexed by NPC number. The two setters below show one of an NPC's ENABLE or DISABLE objects
	/// and hide the other.
	/// </summary>
	public GameObject[] g_NPCQuestNotice_ENABLE = new GameObject[50];
	public GameObject[] g_NPCQuestNotice_DISABLE = new GameObject[50];
	public GameObject g_StartDoubleTouchImage;

	
	private Transform t_Player;
	private MyCharacter _myCharacter;
	
	private TutorialManager _tutorialManager;
	public BuildGroup _buildGroup;
	
	/// <summary>
	/// Written to Global only after the player is placed, because placement looks up the spawn
	/// point by the map the player came from.
	/// </summary>
	private int THIS_MAP_INDEX = 1;
	
	private CommonInfo _commonInfo;
	void Awake()
	{
		Input.multiTouchEnabled = true;
		// vSync is turned off so that the targetFrameRate of 40 takes effect. timeScale is set
		// back to 1 in case an earlier scene changed it.
		QualitySettings.vSyncCount = 0;
		Application.targetFrameRate = 40;
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		Time.timeScale = 1.0f;
	}
	
	void Start ()
	{
		InitPlayer();
		InitNpcQuestNotice();
		NpcManager.m_bTalkState = false;
		
		BGM_Sound.Instance.SOUNDPLAY_BGM("Fretless");
		
		// 하우스 업그레이드 횟수 체크
		int iQuestNo = Mathf.Abs(QuestTalkManager.QUEST_STATE_01) - 1;
		int iUpgradeCnt = 0;
		if(iQuestNo >= 0)
		{
			if(_buildGroup.House_01[iQuestNo].activeSelf)iUpgradeCnt++;
			if(_buildGroup.House_02[iQuestNo].activeSelf)iUpgradeCnt++;
			if(_buildGroup.House_03[iQuestNo].activeSelf)iUpgradeCnt++;
			if(_buildGroup.House_04[iQuestNo].activeSelf)iUpgradeCnt++;
			if(_buildGroup.House_05[iQuestNo].activeSelf)iUpgradeCnt++;
			if(_buildGroup.House_06[iQuestNo].activeSelf)iUpgradeCnt++;
			if(_buildGroup.House_07[iQuestNo].activeSelf)iUpgradeCnt++;
			if(_buildGroup.House_08[iQuestNo].activeSelf)iUpgradeCnt++;
			if(_buildGroup.House_09[iQuestNo].activeSelf)iUpgradeCnt++;
			if(_buildGroup.House_10[iQuestNo].activeSelf)iUpgradeCnt++;
			if(_buildGroup.House_11[iQuestNo].activeSelf)iUpgradeCnt++;
			if(_buildGroup.House_12[iQuestNo].activeSelf)iUpgradeCnt++;
			if(_buildGroup.House_13[iQuestNo].activeSelf)iUpgradeCnt++;
			
			BuildManager.HOUSE_UPGRADE_CNT = iUpgradeCnt;
		}
	}
	
	void Update()
	{
		// 광고보기 수정보상
		if(UnityEngine.Advertisements.Advertisement.m_bUnityadsComplete)	// 수정보상 후에 한번만 실행
		{
			// The flag is cleared before paying out, so one finished ad pays once. Random.Range(2,
			// 7) yields 2 to 6 jewels.
			UnityEngine.Advertisements.Advertisement.m_bUnityadsComplete = false;
			int jewelValue = Random.Range(2, 7);
			GlobalToast.Instance.ShowGlobalToast(121, jewelValue + " 수정을 획득하였습니다!", "blue");
			_commonInfo.SetJewel(jewelValue);
		}
	}
	
	void InitNpcQuestNotice()
	{
		int iQuestState = 0;
		int iQuestStateTemp = 0;
		iQuestState = QuestTalkManager.QUEST_STATE_01;
		// State 0 shows the first marker and the start hint, and states from 6 up hide it. For
		// other states with absolute value 2 or more, the marker is enabled only when all 13
		// houses have element |state| - 1 active. States 1 and -1 change nothing.
		if(iQuestState == 0)
		{
			g_NPCQuestNotice_ENABLE[1].SetActive(true);
			g_StartDoubleTouchImage.SetActive(true);
		}
		if(iQuestState >= 6)
		{
			g_NPCQuestNotice_ENABLE[1].SetActive(false);
			g_NPCQuestNotice_DISABLE[1].SetActive(false);
		}
		else if(Mathf.Abs(iQuestState) >= 2)
		{
			if(_buildGroup.House_01[Mathf.Abs(iQuestState) - 1].activeSelf 
				&& _buildGroup.House_02[Mathf.Abs(iQuestState) - 1].activeSelf
				&& _buildGroup.House_03[Mathf.Abs(iQuestState) - 1].activeSelf
				&& _buildGroup.House_04[Mathf.Abs(iQuestState) - 1].activeSelf
				&& _buildGroup.House_05[Mathf.Abs(iQuestState) - 1].activeSelf
				&& _buildGroup.House_06[Mathf.Abs(iQuestState) - 1].activeSelf
				&& _buildGroup.House_07[Mathf.Abs(iQuestState) - 1].activeSelf
				&& _buildGroup.House_08[Mathf.Abs(iQuestState) - 1].activeSelf
				&& _buildGroup.House_09[Mathf.Abs(iQuestState) - 1].activeSelf
				&& _buildGroup.House_10[Mathf.Abs(iQuestState) - 1].activeSelf
				&& _buildGroup.House_11[Mathf.Abs(iQuestState) - 1].activeSelf
				&& _buildGroup.House_12[Mathf.Abs(iQuestState) - 1].activeSelf
				&& _buildGroup.House_13[Mathf.Abs(iQuestState) - 1].activeSelf)
			{
				SetQuestNoticeENABLE(1);
			}
			else
			{
				SetQuestNoticeDISABLE(1);
			}
		}
		
		// 용병단장
		iQuestState = QuestTalkManager.QUEST_STATE_12;
		iQuestStateTemp = UI_QuestManager.ENEMY_QUEST_KILL_CNT;
		// Example: state -2 takes target iSoldierQuestValue[1] and enables the marker once
		// ENEMY_QUEST_KILL_CNT reaches it. A positive state enables the marker and calls
		// ShowQuestLeftNotice01 with the NPC index.
		if(iQuestState >= 1)
		{
			SetQuestNoticeENABLE(12);
			_myCharacter._questLeftNotice.ShowQuestLeftNotice01(12);
		}
		else if(iQuestState < 0 && iQuestState != 0)
		{
			iQuestStateTemp = QuestText.iSoldierQuestValue[Mathf.Abs(iQuestState) - 1];
			if(UI_QuestManager.ENEMY_QUEST_KILL_CNT >= iQuestStateTemp)
			{
				SetQuestNoticeENABLE(12);
			}
			else
			{
				SetQuestNoticeDISABLE(12);
			}
		}
		
		// 산림관리인
		iQuestState = QuestTalkManager.QUEST_STATE_07;
		iQuestStateTemp = TreeManager.GetTreeCount(Mathf.Abs(iQuestState));
		
		// The tree, rock and fish blocks share one shape. An absolute state of 2 or more hides
		// both markers, and state 1 enables the marker. State -1 compares the stage-1 count with
		// the first QuestText target.
		if(Mathf.Abs(iQuestState) >= 2)
		{
			g_NPCQuestNotice_ENABLE[7].SetActive(false);
			g_NPCQuestNotice_DISABLE[7].SetActive(false);	
		}
		else if(iQuestState >= 1)
		{
			SetQuestNoticeENABLE(7);
			_myCharacter._questLeftNotice.ShowQuestLeftNotice01(7);
		}
		else if(iQuestState < 0 && iQuestState != 0)
		{
			iQuestStateTemp = QuestText.iTreeCollectQuestValue[Mathf.Abs(iQuestState) - 1];
			if(iQuestStateTemp <= TreeManager.GetTreeCount(Mathf.Abs(iQuestState)))
			{
				SetQuestNoticeENABLE(7);
			}
			else
			{
				SetQuestNoticeDISABLE(7);
			}
		}
		
		// 채광사
		iQuestState = QuestTalkManager.QUEST_STATE_06;
		iQuestStateTemp = RockManager.GetRockCount(Mathf.Abs(iQuestState));
		
		if(Mathf.Abs(iQuestState) >= 2)
		{
			g_NPCQuestNotice_ENABLE[6].SetActive(false);
			g_NPCQuestNotice_DISABLE[6].SetActive(false);	
		}
		else if(iQuestState >= 1)
		{
			SetQuestNoticeENABLE(6);
			_myCharacter._questLeftNotice.ShowQuestLeftNotice01(6);
		}
		else if(iQuestState < 0 && iQuestState != 0)
		{
			iQuestStateTemp = QuestText.iRockCollectQuestValue[Mathf.Abs(iQuestState) - 1];
			if(iQuestStateTemp <= RockManager.GetRockCount(Mathf.Abs(iQuestState)))
			{
				SetQuestNoticeENABLE(6);
			}
			else
			{
				SetQuestNoticeDISABLE(6);
			}
		}
		
		// 사냥꾼
		iQuestState = QuestTalkManager.QUEST_STATE_02;
		iQuestStateTemp = UI_QuestManager.M_ENEMY_QUEST_KILL_CNT;
		// With 5 hunter targets, states 6 and -6 hide both markers. Positive states enable the
		// marker without the ShowQuestLeftNotice01 call.
		if(Mathf.Abs(iQuestState) >= QuestText.iHunterQuestValue.Length + 1)
		{
			g_NPCQuestNotice_ENABLE[2].SetActive(false);
			g_NPCQuestNotice_DISABLE[2].SetActive(false);	
		}
		else if(iQuestState >= 1)
		{
			SetQuestNoticeENABLE(2);
		}
		else if(iQuestState < 0 && iQuestState != 0)
		{
			iQuestStateTemp = QuestText.iHunterQuestValue[Mathf.Abs(iQuestState) - 1];
			if(UI_QuestManager.M_ENEMY_QUEST_KILL_CNT >= iQuestStateTemp)
			{
				SetQuestNoticeENABLE(2);
			}
			else
			{
				SetQuestNoticeDISABLE(2);
			}
		}
		
		// 어부
		iQuestState = QuestTalkManager.QUEST_STATE_05;
		iQuestStateTemp = FishManager.GetFishCount(Mathf.Abs(iQuestState));
		if(Mathf.Abs(iQuestState) >= 2)
		{
			g_NPCQuestNotice_ENABLE[5].SetActive(false);
			g_NPCQuestNotice_DISABLE[5].SetActive(false);	
		}
		else if(iQuestState >= 1)
		{
			SetQuestNoticeENABLE(5);
			_myCharacter._questLeftNotice.ShowQuestLeftNotice01(5);
		}
		else if(iQuestState < 0 && iQuestState != 0)
		{
			iQuestStateTemp = QuestText.iFishCollectQuestValue[Mathf.Abs(iQuestState) - 1];
			if(iQuestStateTemp <= FishManager.GetFishCount(Mathf.Abs(iQuestState)))
			{
				SetQuestNoticeENABLE(5);
			}
			else
			{
				SetQuestNoticeDISABLE(5);
			}
		}
		
		// 히든1 돌맹이 제어수리부
		if(NomalQuestTalk.HIDDENQUEST_STATE_11 == -1)
		{
			if(RockManager.GetRockCount(3) >= 19)
			{
				SetQuestNoticeENABLE(11);
			}
			else
			{
				SetQuestNoticeDISABLE(11);
			}
		}
		// 히든3 치즈의 노예
		if(NomalQuestTalk.HIDDENQUEST_STATE_33 == -1)
		{
			if(PlayerEtcItemManager.GetEtcItemIndex(5) >= 12)
			{
				SetQuestNoticeENABLE(33);
			}
			else
			{
				SetQuestNoticeDISABLE(33);
			}
		}
		// 히든4 나무나무 돌나무
		if(NomalQuestTalk.HIDDENQUEST_STATE_34 == -1)
		{
			if(TreeManager.GetTreeCount(4) >= 15)
			{
				SetQuestNoticeENABLE(34);
			}
			else
			{
				SetQuestNoticeDISABLE(34);
			}
		}
		// 히든5 날 깨물어 봐!
		if(NomalQuestTalk.HIDDENQUEST_STATE_35 == -1)
		{
			if(FishManager.GetFishCount(24) >= 7)
			{
				SetQuestNoticeENABLE(35);
			}
			else
			{
				SetQuestNoticeDISABLE(35);
			}
		}
		// 히든6 영영 화이트
		if(NomalQuestTalk.HIDDENQUEST_STATE_36 == -1)
		{
			if(PlayerEtcItemManager.GetEtcItemIndex(3) >= 8)
			{
				SetQuestNoticeENABLE(36);
			}
			else
			{
				SetQuestNoticeDISABLE(36);
			}
		}
		
		// 단련하는 돌부처
		myPlayer.TempPlayerLevel = myPlayer.PLAYER_LEVEL;
		if(myPlayer.TempPlayerLevel >= 10)
		{
			// From level 10, the marker for NPC 18 is shown until its quest state reaches 1. After
			// that, its DISABLE marker is hidden.
			if(NomalQuestTalk.NOMALQUEST_STATE_18 >= 1)
			{
				g_NPCQuestNotice_DISABLE[18].SetActive(false);
			}
			else
			{
				g_NPCQuestNotice_ENABLE[18].SetActive(true);
				
			}
			
		}
	}
	
	/// <summary>
	/// Turning the marker off before on makes Unity run its OnEnable again even if it was already
	/// active; the opposite marker is then hidden.
	/// </summary>
	public void SetQuestNoticeENABLE(int _npcIndex)
	{
		g_NPCQuestNotice_ENABLE[_npcIndex].SetActive(false);
		g_NPCQuestNotice_ENABLE[_npcIndex].SetActive(true);
		g_NPCQuestNotice_DISABLE[_npcIndex].SetActive(false);
	}
	
	public void SetQuestNoticeDISABLE(int _npcIndex)
	{
		g_NPCQuestNotice_DISABLE[_npcIndex].SetActive(false);
		g_NPCQuestNotice_DISABLE[_npcIndex].SetActive(true);
		g_NPCQuestNotice_ENABLE[_npcIndex].SetActive(false);
	}
	
	void InitPlayer()
	{
		// A new copy of the scene save prefab is made on each load. The Player child and
		// CommonInfo are taken from it, and so is TutorialManager before the start tutorial.
		GameObject tempGO = (GameObject)Instantiate(g_SceneSave);
		t_Player = tempGO.transform.FindChild("Player");
		_commonInfo = tempGO.GetComponent<CommonInfo>();
		
		if(TutorialManager.STARTTUTO_FLAG == 0)
		{
			_tutorialManager = tempGO.GetComponent<TutorialManager>();
			_tutorialManager.g_StartTutirlal.SetActive(true);
		}
		
		if(m_iPlayerResetType == 0)
		{
			// A set start flag places the player at the position GameStart saved. Clearing the
			// flag limits this to the first load.
			if(GameStart.m_bStartFlag)	// 게임 실행
			{
				GameStart.m_bStartFlag = false;
				t_Player.transform.localPosition = GameStart.m_v3_StartPosition;
			}
			else
			{
				// Global.m_iCurrentMapIndex still holds the previous map here, so the spawn point
				// is chosen by the previous map and this map together.
				t_Player.transform.localPosition = Global.GetStartPosition(Global.m_iCurrentMapIndex, THIS_MAP_INDEX);
			}
			_myCharacter = t_Player.GetComponent<MyCharacter>();
			for(int i=0; i<_myCharacter.t_PlayerChild.Length; i++)
			{
				if(_myCharacter.t_PlayerChild[i] != null)
				{
					_myCharacter.t_PlayerChild[i].localEulerAngles = Global.GetStartRotation(Global.m_iCurrentMapIndex, THIS_MAP_INDEX);
				}
			}
			// Only the yaw of the spawn rotation goes to the camera pivot; the pivot keeps its own
			// pitch and roll.
			_myCharacter.t_CameraPivot.localEulerAngles = new Vector3(_myCharacter.t_CameraPivot.localEulerAngles.x, Global.GetStartRotation(Global.m_iCurrentMapIndex, THIS_MAP_INDEX).y, _myCharacter.t_CameraPivot.localEulerAngles.z);
		}
		else if(m_iPlayerResetType == 1)
		{
			m_iPlayerResetType = 0;
			t_Player.transform.localPosition = Vector3.zero;
			_myCharacter = t_Player.GetComponent<MyCharacter>();
			for(int i=0; i<_myCharacter.t_PlayerChild.Length; i++)
			{
				if(_myCharacter.t_PlayerChild[i] != null)
				{
					_myCharacter.t_PlayerChild[i].localEulerAngles = Global.GetStartRotation(Global.m_iCurrentMapIndex, THIS_MAP_INDEX);
				}
			}
			_myCharacter.t_CameraPivot.localEulerAngles = new Vector3(_myCharacter.t_CameraPivot.localEulerAngles.x, Global.GetStartRotation(Global.m_iCurrentMapIndex, THIS_MAP_INDEX).y, _myCharacter.t_CameraPivot.localEulerAngles.z);
		}
		
		// Written after placement so the next map load sees this village as the previous map.
		Global.m_iCurrentMapIndex = THIS_MAP_INDEX;
		Global.SAVE_MAP_INDEX = THIS_MAP_INDEX;
	}
}
