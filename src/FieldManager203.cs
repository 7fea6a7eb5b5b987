/*
 * Sets up a field map that holds one group of regular monsters and one boss. Awake fixes frame and
 * touch settings, spawns and places the player from a saved-scene prefab, lays out the first
 * monster group through a coroutine, and activates the boss at once. Start uses global progress
 * values to choose the treasure box and quest marker to show, and it starts one enemy manager
 * timer. Each frame, Update respawns the middle monster or the boss when the enemy manager raises
 * the matching request flag, and it toggles the secret shop NPC. The player is placed first
 * because both the monsters and the boss take t_Player as their target.
 */
using UnityEngine;
using System.Collections;

public class FieldManager203 : MonoBehaviour
{
	
	//============================
	//===오브젝트 풀링에서 오는 ===
	//============================
	public ObjectPool   _poolEnemyDamageText;
	public ObjectPool   _poolEnemyDamageEffect;
	
	//============================
	//===오브젝트 풀링에서 오는 ===
	//============================
	public EnemyManager _enemyManager;
	
	//==============================
	//===Asset에서 오는 필드오브젝트 ===
	//==============================
	public GameObject   g_EnemyBoss;
	public GameObject   g_EnemyMiddle01;
	public GameObject   g_EnemyMiddle02;
	
	public GameObject   g_Npc25QuestNotice;
	
	//====================
	//===PlayerScene에서 오는 ===
	//====================	
	public GameObject   g_SceneSave;				//플레이어 저장시키는 오브젝트
	//=================
	//===환상몬 ===
	//=================
	public GameObject 	g_SecretShopNPC;
	
	//=================
	//===Field에 배치된 오브젝트 ===
	//=================
	public          GameObject          g_TreasureBox_Bronze01;
	public          GameObject          g_TreasureBox_Good01;
	
	//==================================================
	//===몬스터.배치의 모습을 한 GameObject 배열
	//=================================================
	public          GameObject[]        g_Enemy       = new GameObject[200]; 	//활성화된 모든 몬스터
	public          GameObject[]        g_Enemy01     = new GameObject[8];		//1번 리스폰
	public          GameObject[]        g_Enemy02     = new GameObject[8];		//2번 리스폰
	
	//==================================================
	//===몬스터가 만들기 위한 리스폰 포지션
	//=================================================
	public			Transform[]         t_EnemyRespone_01  = new Transform[12];
	public			Transform[]         t_EnemyRespone_02  = new Transform[12];

	//==================================================
	//===리스폰된 몬스터의 부모 세팅
	//=================================================
	public		Transform       t_EnemyParent01;
	public		Transform       t_EnemyParent02;
	
	//==================================================
	//===자신의 플레이어가 갖고 있는 무려 1억개의 코.드
	//=================================================
	private     Transform      t_Player;
	private     MyCharacter    _myCharacter;
	
	//==================================================
	//===생성된 SceneSave의 인스턴스
	//=================================================
	public      GameObject     tempSceneSave;

	/// <summary>
	/// Map number passed to Global's start position and rotation lookups as the destination, then
	/// stored as the current and saved map.
	/// </summary>
	private 	int THIS_MAP_INDEX = 203;
	
	void Awake()
	{
		Input.multiTouchEnabled = true;	
		// vSync is turned off so that the 40 fps target below takes effect; the target is ignored
		// while vSync is on.
		QualitySettings.vSyncCount = 0;
		Application.targetFrameRate = 40;
		Screen.sleepTimeout = SleepTimeout.NeverSleep;	
		// The global time scale persists between scenes, so it is set back to normal speed on
		// entering this map.
		Time.timeScale = 1.0f;	
		
		// If no object named Global is found, _enemyManager keeps its Inspector value; Start uses
		// it without checking.
		if (GameObject.Find("Global") != null)			_enemyManager  =   GameObject.Find("Global").GetComponent<EnemyManager>();

		//===========================
		//// 플레이어를 씬에 배치시킨다
		//===========================
		InitPlayer();
		
		//===================================
		//// 두개의 스폰위치 마련해주기
		//===================================
		StartCoroutine(InitEnemyMake01());
		// The boss is placed in one step, not spread over frames like the regular group.
		InitBossMake02();
	}
	
	/// <summary>
	/// Good box state 0 shows the good box and hides the bronze one; any other value reverses this.
	/// The quest marker is hidden once quest state 25 reaches 1.
	/// </summary>
	void Start () 
	{
		//================================
		// TresureBox 구역
		//================================
		if(TresureBox.GOODBOX_STATE_22 == 0)
		{ 
			g_TreasureBox_Bronze01.SetActive(false);
			g_TreasureBox_Good01.SetActive(true);
		}
		else	
		{
			g_TreasureBox_Bronze01.SetActive(true);
			g_TreasureBox_Good01.SetActive(false);
		}

		BGM_Sound.Instance.SOUNDPLAY_BGM("Deep Haze");			//배경음악 호출

		// Only one timer is started here, while MiddleEnemyMake responds to both request flags 16
		// and 17.
		_enemyManager.MiddleEnemyDelay17();						//스폰시간 1타이머
		
		//============================
		//// 이졸덴의 세번째 퀘스트
		//============================
		if(NomalQuestTalk.NOMALQUEST_STATE_25  >= 1) g_Npc25QuestNotice.SetActive(false);
		else 							g_Npc25QuestNotice.SetActive(true);	
	}

	void Update () 
	{
		MiddleEnemyMake();
		MakeSecretShop();
	}
	
	//==================================================================
	// 환상몬이 있땨~
	//==================================================================	
	void MakeSecretShop()
	{		
		// Shop index 9 is this map's slot; the NPC is visible only while the global index equals
		// 9.
		if(Global.m_iSecretShopMakeIndex == 9)
		{
			// Checking activeSelf first means SetActive runs only on a change, not every frame.
			if(!g_SecretShopNPC.activeSelf)  g_SecretShopNPC.SetActive(true);
		}
		else
		{
			if(g_SecretShopNPC.activeSelf)   g_SecretShopNPC.SetActive(false);
		}
	}
	
	//==================================================================
	// 인터페이스로 요청 들어오면 스폰해주세요
	//==================================================================	
	void MiddleEnemyMake()
	{
		//======================================
		// 몬스터 부분 1
		//======================================		
		if(EnemyManager.m_bMiddleEnemyMakeState[16])				
		{
			// The flag is consumed even when the monster is still active, so such a request is
			// discarded, not queued.
			EnemyManager.m_bMiddleEnemyMakeState[16] = false;
			
			if(g_EnemyMiddle01.activeSelf)	return;		
			
			// The integer Random.Range never returns its upper bound, so makeR is always a valid
			// index of t_EnemyRespone_01.
			int makeR =  Random.Range(0,t_EnemyRespone_01.Length);
			g_EnemyMiddle01.SetActive(true);
			g_EnemyMiddle01.transform.parent = t_EnemyParent01;
			g_EnemyMiddle01.transform.position = t_EnemyRespone_01[makeR].position;
			// Random yaw of 0 to 354 degrees around the vertical axis only.
			g_EnemyMiddle01.transform.localEulerAngles = new Vector3(0, Random.Range(0,355), 0);
			
			// The monster object is reactivated and reused, so combat flag, HP, collider and state
			// are reset here along with its target and respawn point.
			EnemyAI _enemyAI = g_EnemyMiddle01.GetComponent<EnemyAI>();
			_enemyAI.bCombatFlag = false;
			_enemyAI._enemy.InitHp();
			_enemyAI._enemy._myCollider.enabled = true;
			_enemyAI._enemy._enemyState = myEnemy.EnemyState.IDLE ;
			_enemyAI.t_TargetPlayer = t_Player;
			_enemyAI.t_MyRespone = t_EnemyRespone_01[makeR];
		}			
		
		//======================================
		// 몬스터 부분 2
		//======================================		
		if(EnemyManager.m_bMiddleEnemyMakeState[17])				
		{
			// Flag 17 drives the boss, not a second middle monster.
			EnemyManager.m_bMiddleEnemyMakeState[17] = false;
			
			// An active boss blocks the respawn, and this flag has already been cleared above.
			if(g_EnemyBoss.activeSelf)	return;		
			
			int makeR =  Random.Range(0,t_EnemyRespone_02.Length);
			g_EnemyBoss.SetActive(true);
			g_EnemyBoss.transform.parent = t_EnemyParent02;
			g_EnemyBoss.transform.position = t_EnemyRespone_02[makeR].position;
			g_EnemyBoss.transform.localEulerAngles = new Vector3(0, Random.Range(0,355), 0);
			
			// The boss is reset through BossAI rather than EnemyAI, with the same fields cleared:
			// combat flag, HP, collider, idle state, target and respawn point.
			BossAI _bossAI = g_EnemyBoss.GetComponent<BossAI>();
			_bossAI.bCombatFlag = false;
			_bossAI._enemy.InitHp();
			_bossAI._enemy._myCollider.enabled = true;
			_bossAI._enemy._enemyState = myEnemy.EnemyState.IDLE ;
			_bossAI.t_TargetPlayer = t_Player;
			_bossAI.t_MyRespone = t_EnemyRespone_02[makeR];
		}			
	}

	//===============================================================
	//==== 플레이어 초기화 과정
	//===============================================================
	void InitPlayer()
	{
		// The player comes from a new instance of the SceneSave prefab, found by its child name
		// "Player".
		tempSceneSave = (GameObject)Instantiate(g_SceneSave);	//플레이어 저장시키는 오브젝트 Instantiate
		t_Player      = tempSceneSave.transform.FindChild("Player");
		
		// A set start flag gives a one-time position from GameStart and is cleared; otherwise the
		// position comes from the route from the previous map to this one.
		if(GameStart.m_bStartFlag)
		{
			GameStart.m_bStartFlag = false;
			t_Player.transform.localPosition = GameStart.m_v3_StartPosition;
		}
		else  t_Player.transform.localPosition = Global.GetStartPosition(Global.m_iCurrentMapIndex, THIS_MAP_INDEX);
		
		_myCharacter = t_Player.GetComponent<MyCharacter>();
		
		for(int i = 0; i < _myCharacter.t_PlayerChild.Length; i++)
		{
			// Applies the route's start rotation to each non-null child; null entries are skipped.
			if(_myCharacter.t_PlayerChild[i]!=null) _myCharacter.t_PlayerChild[i].localEulerAngles = Global.GetStartRotation(Global.m_iCurrentMapIndex, THIS_MAP_INDEX);
		}
		
		// Takes only the yaw from the start rotation for the camera pivot and keeps its own x and
		// z angles.
		_myCharacter.t_CameraPivot.localEulerAngles = new Vector3(_myCharacter.t_CameraPivot.localEulerAngles.x,Global.GetStartRotation(Global.m_iCurrentMapIndex,THIS_MAP_INDEX).y,_myCharacter.t_CameraPivot.localEulerAngles.z);
		// Updated last, because the lookups above need the previous map index.
		Global.m_iCurrentMapIndex  = THIS_MAP_INDEX;
		Global.SAVE_MAP_INDEX      = THIS_MAP_INDEX;
	}
	
	//===============================================================
	//==== 리스폰 위치 1 몬스터.배치 시작
	//===============================================================
	IEnumerator InitEnemyMake01()
	{
		int iInitEnemy = 0;
		
		// Places entries 0 to 7, eight monsters, each at the respawn point with the same index,
		// e.g. entry 5 at t_EnemyRespone_01[5].
		while(iInitEnemy < 8)
		{
			g_Enemy01[iInitEnemy].SetActive(true);
			g_Enemy01[iInitEnemy].transform.parent = t_EnemyParent01;
			g_Enemy01[iInitEnemy].transform.position = t_EnemyRespone_01[iInitEnemy].position;
			g_Enemy01[iInitEnemy].transform.localEulerAngles = new Vector3(0, Random.Range(0,355), 0);
			EnemyAI _enemyAI = g_Enemy01[iInitEnemy].GetComponent<EnemyAI>();
			_enemyAI.t_TargetPlayer = t_Player;
			_enemyAI.t_MyRespone = t_EnemyRespone_01[iInitEnemy];
			// A 0.025 s pause between monsters spreads activation over several frames.
			yield return new WaitForSeconds(0.025f);
			
			iInitEnemy++;
		}
	}

	//===============================================================
	//==== 리스폰 위치 2 몬스터.배치 시작
	//===============================================================
	void InitBossMake02()
	{	
		// Initial boss setup only activates it and gives it the player as target. Its position and
		// rotation stay as placed in the scene, and no respawn point is assigned until
		// MiddleEnemyMake respawns it.
		g_EnemyBoss.SetActive(true);
		BossAI _bossAI = g_EnemyBoss.GetComponent<BossAI>();
		_bossAI.t_TargetPlayer = t_Player;

	}
}
