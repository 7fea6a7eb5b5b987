/*
 * Sets up field map 101 when its scene loads. Awake configures input, frame rate and time scale,
 * instantiates the scene-save prefab to find and place the player, then starts two coroutines that
 * activate seven regular enemies in each of two areas. Start plays the music, calls EnemyManager's
 * two middle-enemy delay methods and toggles the quest notice. Every frame, Update spawns a middle
 * enemy for an area whose static EnemyManager flag is raised. It also shows or hides the secret
 * shop NPC to mirror Global.m_iSecretShopMakeIndex.
 */
using UnityEngine;
using System.Collections;

public class FieldManager01 : MonoBehaviour 
{
    public GameObject g_EnemyMiddle01;
    public GameObject g_EnemyMiddle02;
    public GameObject g_Npc21QuestNotice;

    public GameObject[] g_Enemy = new GameObject[200];

    public ObjectPool _poolEnemyDamageText;
    public ObjectPool _poolEnemyDamageEffect;

    public EnemyManager _enemyManager;

    public Transform t_EnemyParent01;
    public Transform t_EnemyParent02;

    /// <summary>
    /// InitEnemyMake indexes these arrays and the respawn arrays with i from 0 to 6. Each must
    /// therefore hold at least seven assigned entries.
    /// </summary>
    public GameObject[] g_Enemy01 = new GameObject[7];
    public GameObject[] g_Enemy02 = new GameObject[7];
    
    /// <summary>
    /// Regular enemies take the first seven points by index. The middle enemy picks any entry at
    /// random.
    /// </summary>
    public Transform[] t_EnemyRespone_01 = new Transform[12];
    public Transform[] t_EnemyRespone_02 = new Transform[12];

    public GameObject g_SceneSave;
    public GameObject g_SecretShopNPC;

	Transform t_Player;
	MyCharacter _myCharacter;

	public GameObject tempSceneSave;

	/// <summary>
	/// Used with the previous map index to look up start position and rotation, then stored as the
	/// current and saved map.
	/// </summary>
	private int THIS_MAP_INDEX = 101;

    void Awake()
    {
		// Uses the standard Unity setting for a fixed target rate: vSync is turned off so the 40
		// fps target applies.
		Input.multiTouchEnabled = true;
		QualitySettings.vSyncCount = 0;
		Application.targetFrameRate = 40;
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		Time.timeScale = 1f;
        //연결
        if (GameObject.Find("Global") != null)
        {
            // If no "Global" object exists, _enemyManager keeps its inspector value. Start calls
            // it without a null check.
            _enemyManager = GameObject.Find("Global").GetComponent<EnemyManager>();
        }
        
		// Must run before the coroutines start, since they hand t_Player to every enemy AI.
		InitPlayer();
        StartCoroutine(InitEnemyMake01());
        StartCoroutine(InitEnemyMake02());
    }
	// Use this for initialization
	void Start () 
	{
		BGM_Sound.Instance.SOUNDPLAY_BGM("Silly Fun");
        _enemyManager.MiddleEnemyDelay01();
        _enemyManager.MiddleEnemyDelay02();

        // The quest 21 notice stays hidden once that quest's state is 1 or more.
        if (NomalQuestTalk.NOMALQUEST_STATE_21 >= 1)
        {
            g_Npc21QuestNotice.SetActive(false);
        }
        else
        {
            g_Npc21QuestNotice.SetActive(true);
        }

	}
    void Update()
    {
        MiddleEnemyMake();
        MakeSecretShop();
    }


    void MakeSecretShop()
    {
        // SetActive is only called when the state differs, so polling every frame does not
        // re-trigger activation.
        if (Global.m_iSecretShopMakeIndex == 1)
        {
            if (!g_SecretShopNPC.activeSelf)
            {
                g_SecretShopNPC.SetActive(true);
            }
        }
        else
        {
            if (g_SecretShopNPC.activeSelf)
            {
                g_SecretShopNPC.SetActive(false);
            }
        }
    }

    void MiddleEnemyMake()
    {
        // The request flag is cleared before the active check. If the middle enemy is still alive,
        // the request is dropped rather than queued.
        if (EnemyManager.m_bMiddleEnemyMakeState[0] == true)
        {
            EnemyManager.m_bMiddleEnemyMakeState[0] = false;
            if (g_EnemyMiddle01.activeSelf == true)
            {
                // This return exits the whole method, so a raised flag for area 2 stays set and is
                // handled on the next frame.
                return;
            }
            // The integer Random.Range excludes its upper bound. With 12 points the index is 0 to
            // 11, and the yaw below is 0 to 354 degrees.
            int randomRespone = Random.Range(0, t_EnemyRespone_01.Length);

            g_EnemyMiddle01.SetActive(true);
            g_EnemyMiddle01.transform.parent = t_EnemyParent01.transform;
            g_EnemyMiddle01.transform.position = t_EnemyRespone_01[randomRespone].position;
            g_EnemyMiddle01.transform.localEulerAngles = new Vector3(0, Random.Range(0, 355), 0);

            // Resets the reused enemy before it acts: combat off, HP restored, collider on, state
            // IDLE, and the player and respawn point reassigned.
            EnemyAI tempenemy = g_EnemyMiddle01.GetComponent<EnemyAI>();
            tempenemy.bCombatFlag = false;
            tempenemy._enemy.InitHp();
            tempenemy._enemy._myCollider.enabled = true;
            tempenemy._enemy._enemyState = myEnemy.EnemyState.IDLE;
            tempenemy.t_TargetPlayer = t_Player;
            tempenemy.t_MyRespone = t_EnemyRespone_01[randomRespone];

            
        }
        if (EnemyManager.m_bMiddleEnemyMakeState[1] == true)
        {
            EnemyManager.m_bMiddleEnemyMakeState[1] = false;
            if (g_EnemyMiddle02.activeSelf == true)
            {
                return;
            }
            int randomRespone = Random.Range(0, t_EnemyRespone_02.Length);

            g_EnemyMiddle02.SetActive(true);
            g_EnemyMiddle02.transform.parent = t_EnemyParent02.transform;
            g_EnemyMiddle02.transform.position = t_EnemyRespone_02[randomRespone].position;
            g_EnemyMiddle02.transform.localEulerAngles = new Vector3(0, Random.Range(0, 355), 0);

            EnemyAI tempenemy = g_EnemyMiddle02.GetComponent<EnemyAI>();
            tempenemy.bCombatFlag = false;
            tempenemy._enemy.InitHp();
            tempenemy._enemy._myCollider.enabled = true;
            tempenemy._enemy._enemyState = myEnemy.EnemyState.IDLE;
            tempenemy.t_TargetPlayer = t_Player;
            tempenemy.t_MyRespone = t_EnemyRespone_02[randomRespone];

            
        }
    }
	void InitPlayer()
	{
		tempSceneSave = (GameObject)Instantiate(g_SceneSave);
		// The player is found as the child named "Player" of the fresh scene-save instance.
		t_Player = tempSceneSave.transform.FindChild("Player");

        
        // A pending game-start position wins and is consumed. Clearing the flag means later
        // entries into this map use the map-to-map lookup instead.
        if (GameStart.m_bStartFlag == true)
        {
            GameStart.m_bStartFlag = false;
            t_Player.transform.localPosition = GameStart.m_v3_StartPosition;
        }
        else
        {
            t_Player.transform.localPosition = Global.GetStartPosition(Global.m_iCurrentMapIndex, THIS_MAP_INDEX);

        }
        _myCharacter = t_Player.GetComponent<MyCharacter>();
        // Each non-null child gets the start rotation; null slots are skipped.
        for (int i = 0; i < _myCharacter.t_PlayerChild.Length; ++i)
        {
            if (_myCharacter.t_PlayerChild[i] != null)
            {
                _myCharacter.t_PlayerChild[i].localEulerAngles = Global.GetStartRotation(Global.m_iCurrentMapIndex, THIS_MAP_INDEX);
            }
        }
        // Only the camera pivot's yaw is replaced; its x and z angles are kept.
        _myCharacter.t_CameraPivot.localEulerAngles = new Vector3(_myCharacter.t_CameraPivot.localEulerAngles.x, Global.GetStartRotation(Global.m_iCurrentMapIndex, THIS_MAP_INDEX).y, _myCharacter.t_CameraPivot.localEulerAngles.z);
        // Must come after the GetStart lookups, which need the index of the map the player came
        // from.
        Global.m_iCurrentMapIndex = THIS_MAP_INDEX;
		Global.SAVE_MAP_INDEX = THIS_MAP_INDEX;
	}

    /// <summary>
    /// Activation is staggered by 0.025 s per enemy, so the seventh appears after six waits, about
    /// 0.15 s.
    /// </summary>
    IEnumerator InitEnemyMake01()
    {
        for (var i = 0; i < 7; i++)
        {
            g_Enemy01[i].SetActive(true);
            g_Enemy01[i].transform.parent = t_EnemyParent01.transform;
            g_Enemy01[i].transform.position = t_EnemyRespone_01[i].position;
            g_Enemy01[i].transform.localEulerAngles = new Vector3(0, Random.Range(0, 355), 0);

            EnemyAI _enemyAI = g_Enemy01[i].GetComponent<EnemyAI>();
            _enemyAI.t_TargetPlayer = t_Player;
            _enemyAI.t_MyRespone = t_EnemyRespone_01[i];

            yield return new WaitForSeconds(0.025f);

        }
    }

    IEnumerator InitEnemyMake02()
    {
        for (var i = 0; i < 7; i++)
        {
            // Area 2 repeats area 1's steps with its own arrays and parent.
            g_Enemy02[i].SetActive(true);
            g_Enemy02[i].transform.parent = t_EnemyParent02.transform;
            g_Enemy02[i].transform.position = t_EnemyRespone_02[i].position;
            g_Enemy02[i].transform.localEulerAngles = new Vector3(0, Random.Range(0, 355), 0);

            EnemyAI _enemyAI = g_Enemy02[i].GetComponent<EnemyAI>();
            _enemyAI.t_TargetPlayer = t_Player;
            _enemyAI.t_MyRespone = t_EnemyRespone_02[i];

            yield return new WaitForSeconds(0.025f);

        }
    }

}
