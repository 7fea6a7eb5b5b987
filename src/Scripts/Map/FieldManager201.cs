/*
 * Runs the field scene registered as map 201. Its steps match the other field manager: player
 * setup and staggered enemy activation in Awake, quest notice, music and EnemyManager calls in
 * Start, and per-frame polling for mid-sized enemy respawns and the secret shop NPC. It differs in
 * how it places the player. VillageManager01.m_iPlayerWarpState picks either the usual start or
 * map-to-map entry, or a fixed warp spot facing 180 degrees. The mid-sized enemies here read flags
 * 12 and 13 of EnemyManager.m_bMiddleEnemyMakeState, and the shop appears for index 7. InitPlayer
 * has to finish before the enemy coroutines, because they give t_Player to each enemy's AI.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class FieldManager201 : MonoBehaviour
{
	/// <summary>
	/// Mid-sized enemy of each group. They are reused on every respawn, so at most one of each is
	/// active.
	/// </summary>
	public GameObject g_EnemyMiddle01;
	public GameObject g_EnemyMiddle02;
	
	public GameObject g_SceneSave;
	public GameObject g_SecretShopNPC;
	
	public GameObject g_Npc15QuestNotice;
	
	public ObjectPool _poolEnemyDamageText;
	public ObjectPool _poolEnemyDamageEffect;
	public ObjectPool _poolEnemyBullet;
	
	public EnemyManager _enemyManager;
	public Transform t_EnemyParent01;
	public Transform t_EnemyParent02;
	
	private Transform t_Player;
	private MyCharacter _myCharacter;
	
	public GameObject tempSceneSave;
	
	public GameObject[] g_Enemy = new GameObject[200];
	/// <summary>
	/// Map number written into Global at the end of InitPlayer and used as the destination in the
	/// start position and rotation lookups.
	/// </summary>
	private int THIS_MAP_INDEX = 201;
	
	public GameObject[] g_Enemy01 = new GameObject[7];
	public GameObject[] g_Enemy02 = new GameObject[7];
	
	/// <summary>
	/// The regular enemies use slots 0 to 6 in order; a mid-sized respawn picks any of the 12.
	/// </summary>
	public Transform[] t_EnemyRespone_01 = new Transform[12];
	public Transform[] t_EnemyRespone_02 = new Transform[12];
	
	void Awake()
	{
		Input.multiTouchEnabled = true;
		QualitySettings.vSyncCount = 0;
		Application.targetFrameRate = 40;
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		Time.timeScale = 1.0f;
		
		// Without a "Global" object the inspector-assigned EnemyManager stays in place. Start
		// calls it either way.
		if(GameObject.Find ("Global") != null)
		{
			_enemyManager = GameObject.Find ("Global").GetComponent <EnemyManager>();
		}
		
		// A coroutine runs its first step inside StartCoroutine, so the player must be found
		// before the coroutines start.
		InitPlayer();
		StartCoroutine( InitEnemyMake01() );
		StartCoroutine( InitEnemyMake02() );
	}
	
	
	// Use this for initialization
	void Start () 
	{	
		//クエストＮＰＣ Npc15 //NPCの任務第
		if(NomalQuestTalk.NOMALQUEST_STATE_15 >= 1)
			g_Npc15QuestNotice.SetActive(false);
		else
			g_Npc15QuestNotice.SetActive(true);
		
		//BGM
		BGM_Sound.Instance.SOUNDPLAY_BGM("Deep Haze");
		
		//敵ファイト sceneLoading時 Enemu Fight || 戦鬥發生
		_enemyManager.MiddleEnemyDelay13();					 //MiddleEnemyDelay 13			Middle
		// These calls need `_enemyManager` to be set, either by the `Global` lookup in Awake or in
		// the inspector.
		_enemyManager.MiddleEnemyDelay14();					 //MiddleEnemyDelay 14 			Middle	
	}
	
	
	
	//'Update'は、' MonoBehaviour'が有効ならば、各フレームで呼ばれます。 || 主角有各幀必呼叫
	void Update ()
	{	
		//Update Middle
		MiddleEnemyMake();
		
		//秘密ショップNPC
		MakeSecretShop();
	}
	
	/// <summary>
	/// The NPC is shown only while the shop index is 7. SetActive is called only when the state
	/// must change.
	/// </summary>
	void MakeSecretShop()
	{
		//지금함재地點[神境] //[07]正在採地點神境
		if(Global.m_iSecretShopMakeIndex == 7)
		{
			//調査
			if(g_SecretShopNPC.activeSelf == false)
			{
				//活性化
				g_SecretShopNPC.SetActive(true);
			}
		}
		else
		{
			//調査
			if(g_SecretShopNPC.activeSelf == true)
			{
				//不活性化
				g_SecretShopNPC.SetActive(false);
			}
		}
	}
	
	//中型の敵： 필드내에 1마리
	void MiddleEnemyMake()
	{
		// The flag is cleared before the active check, so a request that arrives while the enemy
		// is alive is dropped.
		if(EnemyManager.m_bMiddleEnemyMakeState[12])
		{
			EnemyManager.m_bMiddleEnemyMakeState[12] = false;
			
			// This return ends the method, so the check of flag 13 waits for a later frame; that
			// flag is not cleared yet.
			if(g_EnemyMiddle01.activeSelf)
				return;
			
			// The integer Random.Range excludes the maximum, so 12 points give indices 0 to 11.
			int EnemyRespone = Random.Range(0 , t_EnemyRespone_01.Length);				
			
			g_EnemyMiddle01.SetActive(true);
			g_EnemyMiddle01.transform.parent = t_EnemyParent01;
			g_EnemyMiddle01.transform.position = t_EnemyRespone_01[EnemyRespone].position;
			// Yaw is a whole degree from 0 to 354.
			g_EnemyMiddle01.transform.localEulerAngles = new Vector3(0f,Random.Range (0,355) , 0);
			
			// Resets the reused enemy: full HP, collider on, idle state, out of combat, target set
			// to the player, and home set to the chosen point.
			EnemyAI _enemyAI = g_EnemyMiddle01.GetComponent<EnemyAI>();	
			_enemyAI.bCombatFlag = false;
			_enemyAI._enemy.InitHp();
			_enemyAI._enemy._myCollider.enabled = true;
			_enemyAI._enemy._enemyState = myEnemy.EnemyState.IDLE;
			_enemyAI.t_TargetPlayer = t_Player;
			_enemyAI.t_MyRespone = t_EnemyRespone_01[EnemyRespone];
		}
		
		if(EnemyManager.m_bMiddleEnemyMakeState[13])
		{
			EnemyManager.m_bMiddleEnemyMakeState[13] = false;
			
			// As with the first enemy, a live enemy is not moved.
			if(g_EnemyMiddle02.activeSelf)
				return;
			
			int EnemyRespone = Random.Range(0 , t_EnemyRespone_02.Length);				
			
			g_EnemyMiddle02.SetActive(true);
			g_EnemyMiddle02.transform.parent = t_EnemyParent02;
			g_EnemyMiddle02.transform.position = t_EnemyRespone_02[EnemyRespone].position;
			g_EnemyMiddle02.transform.localEulerAngles = new Vector3(0f,Random.Range (0,355) , 0);
			
			EnemyAI _enemyAI = g_EnemyMiddle02.GetComponent<EnemyAI>();	
			_enemyAI.bCombatFlag = false;
			_enemyAI._enemy.InitHp();
			_enemyAI._enemy._myCollider.enabled = true;
			_enemyAI._enemy._enemyState = myEnemy.EnemyState.IDLE;
			_enemyAI.t_TargetPlayer = t_Player;
			_enemyAI.t_MyRespone = t_EnemyRespone_02[EnemyRespone];
		}
		
	}

	
	
	//Player 初期化
	void InitPlayer()
	{
		// Each load clones the save prefab, and the player is the child named "Player".
		tempSceneSave = Instantiate(g_SceneSave) as GameObject;
		t_Player = tempSceneSave.transform.FindChild("Player");
		
		// State 0 is the normal entry. State 1 is the village warp and is reset to 0 so it applies
		// once. For other values neither branch runs, so the prefab's position is kept and
		// _myCharacter is not assigned.
		if(VillageManager01.m_iPlayerWarpState == 0)
		{
			if(GameStart.m_bStartFlag)
			{
				// The start flag is cleared after one use, so later entries use the map-to-map
				// lookup.
				GameStart.m_bStartFlag = false;
				t_Player.transform.localPosition =GameStart.m_v3_StartPosition;
			}
			else
			{
				// m_iCurrentMapIndex still holds the map the player came from, so this picks the
				// entry matching that origin.
				t_Player.transform.localPosition = Global.GetStartPosition(Global.m_iCurrentMapIndex,THIS_MAP_INDEX);
			}
			
			_myCharacter = t_Player.GetComponent<MyCharacter>();			
			
			//스타트 위치에 따라서 회전값
			for(int i = 0 ; i <  _myCharacter.t_PlayerChild.Length; i++)
			{
				if(_myCharacter.t_PlayerChild[i] != null)
				{
					_myCharacter.t_PlayerChild[i].localEulerAngles = Global.GetStartRotation(Global.m_iCurrentMapIndex,THIS_MAP_INDEX);
				}
			}
			
			// Only the camera pivot's yaw follows the start rotation; its pitch and roll stay the
			// same.
			_myCharacter.t_CameraPivot.localEulerAngles = new Vector3(_myCharacter.t_CameraPivot.localEulerAngles.x,Global.GetStartRotation(Global.m_iCurrentMapIndex,THIS_MAP_INDEX).y,_myCharacter.t_CameraPivot.localEulerAngles.z);
		}
		else if(VillageManager01.m_iPlayerWarpState == 1)
		{
			VillageManager01.m_iPlayerWarpState = 0;
			// The warp always lands at (138, 0, -27), with every child and the camera pivot turned
			// to a yaw of 180.
			t_Player.transform.localPosition = new Vector3(138f,0f,-27f);
			_myCharacter = t_Player.GetComponent<MyCharacter>();
					
			for(int i = 0 ; i <  _myCharacter.t_PlayerChild.Length; i++)
			{
				if(_myCharacter.t_PlayerChild[i] != null)
				{
					_myCharacter.t_PlayerChild[i].localEulerAngles = new Vector3(0,180f,0);
				}
			}
			
			_myCharacter.t_CameraPivot.localEulerAngles = new Vector3(_myCharacter.t_CameraPivot.localEulerAngles.x,180f,_myCharacter.t_CameraPivot.localEulerAngles.z);
			
		}
		// Overwritten only after every lookup above has used the previous map index.
		Global.m_iCurrentMapIndex = THIS_MAP_INDEX;		
		Global.SAVE_MAP_INDEX = THIS_MAP_INDEX;
	}
	
	//Enemy
	IEnumerator InitEnemyMake01()
	{
		// Switches on the seven enemies of group one at points 0 to 6, 0.025 s apart. The last
		// appears about 0.15 s after the first.
		int i = 0;
		while(i < 7)
		{	
			g_Enemy01[i].SetActive(true);
			g_Enemy01[i].transform.parent = t_EnemyParent01;
			g_Enemy01[i].transform.position = t_EnemyRespone_01[i].position;
			g_Enemy01[i].transform.localEulerAngles = new Vector3(0f,Random.Range (0,355) , 0);
			
			EnemyAI _enemyAI = g_Enemy01[i].GetComponent<EnemyAI>();	
			_enemyAI.t_TargetPlayer = t_Player;
			// The spawn point becomes the enemy's home point for its AI.
			_enemyAI.t_MyRespone = t_EnemyRespone_01[i];
			
			yield return new WaitForSeconds(0.025f);
			i++;
		}
	}
	
	//Enemy
	IEnumerator InitEnemyMake02()
	{
		// Same as InitEnemyMake01, but for group two, its parent and its own spawn array.
		int i = 0;
		while(i < 7)
		{
			g_Enemy02[i].SetActive(true);
			g_Enemy02[i].transform.parent = t_EnemyParent02;
			g_Enemy02[i].transform.position = t_EnemyRespone_02[i].position;
			g_Enemy02[i].transform.localEulerAngles = new Vector3(0f,Random.Range (0,355) , 0);
			
			EnemyAI _enemyAI = g_Enemy02[i].GetComponent<EnemyAI>();	
			_enemyAI.t_TargetPlayer = t_Player;
			_enemyAI.t_MyRespone = t_EnemyRespone_02[i];
			
			yield return new WaitForSeconds(0.025f);
			i++;
		}
	}
}
