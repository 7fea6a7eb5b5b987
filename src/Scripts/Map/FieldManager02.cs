/*
 * Sets up one field scene. Awake fixes the frame rate and touch settings, clones the scene-save
 * prefab to reach the player, and places and turns it. It then starts two coroutines that switch
 * on the seven regular enemies of each group one at a time. Start shows or hides the treasure box,
 * quest notice and rod recipe from saved progress and plays the background music. Each frame,
 * Update polls static flags in EnemyManager to respawn each mid-sized enemy at a random spawn
 * point, and toggles the secret shop NPC. InitPlayer has to run before the coroutines, because
 * they give t_Player to each enemy's AI.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class FieldManager02 : MonoBehaviour
{
	/// <summary>
	/// The two mid-sized enemies, one per enemy group. MiddleEnemyMake reuses these objects instead
	/// of creating new ones.
	/// </summary>
	public GameObject g_EnemyMiddle01;
	public GameObject g_EnemyMiddle02;
	
	public GameObject g_Npc14QuestNotice;
	
	public GameObject g_SceneSave;
	public GameObject g_SecretShopNPC;
	
	public GameObject g_TreasureBox_Bronze01;
	public GameObject g_TreasureBox_Silver01;
	
	public GameObject g_RodsRecipe211;
	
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
	/// Map number this scene writes into Global once the player is placed. It is also the
	/// destination key for the start position and rotation lookups.
	/// </summary>
	private int THIS_MAP_INDEX = 102;
	
	public GameObject[] g_Enemy01 = new GameObject[7];
	public GameObject[] g_Enemy02 = new GameObject[7];
	
	/// <summary>
	/// Regular enemy i uses spawn point i, so only slots 0 to 6 serve at load. A mid-sized enemy
	/// may pick any of the 12 slots.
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
		
		// If no "Global" object exists, the EnemyManager assigned in the inspector is kept.
		if(GameObject.Find ("Global") != null)
		{
			_enemyManager = GameObject.Find ("Global").GetComponent <EnemyManager>();
		}
		
		// A coroutine's first step runs inside StartCoroutine, so t_Player must already be set
		// when the first enemy gets its target.
		InitPlayer();
		StartCoroutine( InitEnemyMake01() );
		StartCoroutine( InitEnemyMake02() );
	}
	
	
	// Use this for initialization
	void Start () 
	{	
		//金宝箱 TreasureBox
		if(TresureBox.GOODBOX_STATE_01 == 0)
		{
			// A state of 0 shows the silver box; any other value shows the bronze one. Exactly one
			// of the two is active.
			g_TreasureBox_Bronze01.SetActive(false);
			g_TreasureBox_Silver01.SetActive(true);
		}
		else
		{
			g_TreasureBox_Bronze01.SetActive(true);
			g_TreasureBox_Silver01.SetActive(false);
		}		
		
		//クエストＮＰＣ Npc14 || 任務NPC
		if(NomalQuestTalk.NOMALQUEST_STATE_14 >= 1)
			g_Npc14QuestNotice.SetActive(false);
		else
			g_Npc14QuestNotice.SetActive(true);
		
		//BGM
		BGM_Sound.Instance.SOUNDPLAY_BGM("Silly Fun");
		
		//敵ファイト sceneLoading時 Enemu Fight || 戦鬥發生
		_enemyManager.MiddleEnemyDelay03();
		// These calls come after the `_enemyManager` lookup in Awake, so the `Global` instance is
		// used when it exists.
		_enemyManager.MiddleEnemyDelay04();
		
		
		// A craft state of 1 or more for weapon 211 hides the recipe pickup.
		if(CraftManager.GetWeaponCraftState(211) >= 1)
		{
			g_RodsRecipe211.SetActive(false);
		}
		else
		{
			g_RodsRecipe211.SetActive(true);
		}
		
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
	/// Compares against this field's shop index every frame. The activeSelf checks mean SetActive
	/// is called only when the state actually changes.
	/// </summary>
	void MakeSecretShop()
	{
		//지금함재地點[雪の原野] //[02] 正在採地點聖劍大陸
		if(Global.m_iSecretShopMakeIndex == 2)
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
		// Each flag is cleared when read, so one request triggers at most one respawn.
		if(EnemyManager.m_bMiddleEnemyMakeState[2])
		{
			EnemyManager.m_bMiddleEnemyMakeState[2] = false;
			
			// An enemy that is still active is left as it is. Returning here skips the second
			// check, but that flag stays set and is handled on a later frame.
			if(g_EnemyMiddle01.activeSelf)
				return;
			
			// The integer overload of Random.Range excludes the upper bound, so with 12 points the
			// result is 0 to 11.
			int EnemyRespone = Random.Range(0 , t_EnemyRespone_01.Length);				
			
			g_EnemyMiddle01.SetActive(true);
			g_EnemyMiddle01.transform.parent = t_EnemyParent01;
			g_EnemyMiddle01.transform.position = t_EnemyRespone_01[EnemyRespone].position;
			// A random yaw in whole degrees, 0 to 354.
			g_EnemyMiddle01.transform.localEulerAngles = new Vector3(0f,Random.Range (0,355) , 0);
			
			// Restores a defeated enemy: full HP, collider back on, idle state and out of combat.
			// The chosen point becomes its home.
			EnemyAI _enemyAI = g_EnemyMiddle01.GetComponent<EnemyAI>();	
			_enemyAI.bCombatFlag = false;
			_enemyAI._enemy.InitHp();
			_enemyAI._enemy._myCollider.enabled = true;
			_enemyAI._enemy._enemyState = myEnemy.EnemyState.IDLE;
			_enemyAI.t_TargetPlayer = t_Player;
			_enemyAI.t_MyRespone = t_EnemyRespone_01[EnemyRespone];
		}
		
		if(EnemyManager.m_bMiddleEnemyMakeState[3])
		{
			EnemyManager.m_bMiddleEnemyMakeState[3] = false;
			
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
		// Each load makes a new copy of the save prefab, and the player is found under it by the
		// child name "Player".
		tempSceneSave = Instantiate(g_SceneSave) as GameObject;
		t_Player = tempSceneSave.transform.FindChild("Player");
		
		// The start flag is used once. It is cleared here, so later loads take the map-to-map
		// position instead.
		if(GameStart.m_bStartFlag)
		{
			GameStart.m_bStartFlag = false;
			t_Player.transform.localPosition =GameStart.m_v3_StartPosition;
		}
		else
		{
			// Global.m_iCurrentMapIndex still holds the previous map here, so the lookup gets the
			// entry point for coming from that map.
			t_Player.transform.localPosition = Global.GetStartPosition(Global.m_iCurrentMapIndex,THIS_MAP_INDEX);
		}
		
		_myCharacter = t_Player.GetComponent<MyCharacter>();
		
		
		//스타트 위치에 따라서 회전값
		for(int i = 0 ; i <  _myCharacter.t_PlayerChild.Length; i++)
		{
			if(_myCharacter.t_PlayerChild[i] != null)
			{
				// Every non-null child gets the same entry rotation; null slots are skipped.
				_myCharacter.t_PlayerChild[i].localEulerAngles = Global.GetStartRotation(Global.m_iCurrentMapIndex,THIS_MAP_INDEX);
			}
		}
		
		// Only the camera pivot's yaw changes, so the camera faces the same way as the player,
		// while its pitch and roll are kept.
		_myCharacter.t_CameraPivot.localEulerAngles = new Vector3(_myCharacter.t_CameraPivot.localEulerAngles.x,Global.GetStartRotation(Global.m_iCurrentMapIndex,THIS_MAP_INDEX).y,_myCharacter.t_CameraPivot.localEulerAngles.z);
		
		//maップを指定
		Global.m_iCurrentMapIndex = THIS_MAP_INDEX;		
		// Written last because the lookups above need the old map index.
		Global.SAVE_MAP_INDEX = THIS_MAP_INDEX;
	}
	
	//Enemy
	IEnumerator InitEnemyMake01()
	{
		// Puts enemy i at spawn point i for i = 0 to 6. After each one it waits 0.025 s, so the
		// seventh appears about 0.15 s after the first.
		int i = 0;
		while(i < 7)
		{	
			g_Enemy01[i].SetActive(true);
			g_Enemy01[i].transform.parent = t_EnemyParent01;
			// The spawn point is also stored as the AI's home point.
			g_Enemy01[i].transform.position = t_EnemyRespone_01[i].position;
			g_Enemy01[i].transform.localEulerAngles = new Vector3(0f,Random.Range (0,355) , 0);
			
			EnemyAI _enemyAI = g_Enemy01[i].GetComponent<EnemyAI>();	
			_enemyAI.t_TargetPlayer = t_Player;
			_enemyAI.t_MyRespone = t_EnemyRespone_01[i];
			
			yield return new WaitForSeconds(0.025f);
			i++;
		}
	}
	
	
	//Enemy
	IEnumerator InitEnemyMake02()
	{
		// Same as InitEnemyMake01, but for the second group, parent and spawn array.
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
