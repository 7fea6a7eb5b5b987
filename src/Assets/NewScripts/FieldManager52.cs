/*
 * Sets up one field map when it loads, then keeps some of its objects in step with shared game
 * state every frame. Awake places the player from an instantiated scene-save prefab and starts two
 * coroutines that spread two groups of regular enemies over their respawn points. Start chooses
 * which treasure boxes and which bridge variant are shown from the saved states, then calls
 * EnemyManager's delays for flags 8 and 9. Update then respawns a middle enemy whenever
 * EnemyManager raises its flag, and shows the secret-shop NPC only while the shared shop index
 * equals 5.
 */
using UnityEngine;
using System.Collections;

public class FieldManager52 : MonoBehaviour
{
    public GameObject g_EnemyMiddle01;
    public GameObject g_EnemyMiddle02;
    public GameObject g_Npc16QuestNotice;
    public GameObject g_SceneSave;
    public GameObject g_SecretShopNPC;

    public GameObject g_TreasureBox_Bronze01;
    public GameObject g_TreasureBox_Good01;
    public GameObject g_TreasureBox_Bronze02;
    public GameObject g_TreasureBox_Good02;
    public GameObject g_Bridge_On;
    public GameObject g_Birdge_Off;

    public ObjectPool _poolEnemyDamageText;
    public ObjectPool _poolEnemyDamageEffect;
    public GameObject[] g_Enemy = new GameObject[200];

    public GameObject[] g_Enemy01 = new GameObject[8];
    public GameObject[] g_Enemy02 = new GameObject[8];

    public EnemyManager _enemyManager;

    public Transform[] t_EnemyRespone_01 = new Transform[12];
    public Transform[] t_EnemyRespone_02 = new Transform[12];

    public Transform t_EnemyParent01;
    public Transform t_EnemyParent02;

    Transform t_Player;
    MyCharacter _myCharacter;

    /// <summary>
    /// Written to Global at the end of InitPlayer, and passed as the destination when the start
    /// position and rotation are looked up.
    /// </summary>
    int THIS_MAP_INDEX = 152;

    public GameObject tempSceneSave;

    void Awake()
    {
        Input.multiTouchEnabled = true;
        QualitySettings.vSyncCount = 0;
        Application.targetFrameRate = 40;
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
        Time.timeScale = 1;

        if (GameObject.Find("Global") != null)
        {
            _enemyManager = GameObject.Find("Global").GetComponent<EnemyManager>();
        }
        // InitPlayer must run before the coroutines start, because the first enemy of each group
        // is placed at once and copies t_Player as its target.
        InitPlayer();
        StartCoroutine(InitEnemyMake01());
        StartCoroutine(InitEnemyMake02());
    }

    void Start()
    {
        // A state of 0 shows the Good box and hides the Bronze one, and any other value does the
        // reverse, so exactly one box of each pair is active.
        if (TresureBox.GOODBOX_STATE_12 == 0)
        {
            g_TreasureBox_Bronze01.SetActive(false);
            g_TreasureBox_Good01.SetActive(true);
        }
        else 
        {
            g_TreasureBox_Bronze01.SetActive(true);
            g_TreasureBox_Good01.SetActive(false);
        }

        if (TresureBox.GOODBOX_STATE_13 == 0)
        {
            g_TreasureBox_Bronze02.SetActive(false);
            g_TreasureBox_Good02.SetActive(true);
        }
        else
        {
            g_TreasureBox_Bronze02.SetActive(true);
            g_TreasureBox_Good02.SetActive(false);
        }

        // A quest 16 state of 1 or more hides the notice and shows the On bridge; below 1, the
        // notice and the Off bridge show.
        if (NomalQuestTalk.NOMALQUEST_STATE_16 >= 1)
        {
            g_Npc16QuestNotice.SetActive(false);         
            g_Bridge_On.SetActive(true);
            g_Birdge_Off.SetActive(false);
        }
        else 
        {
            g_Npc16QuestNotice.SetActive(true);         
            g_Bridge_On.SetActive(false);
            g_Birdge_Off.SetActive(true);
        }

        BGM_Sound.Instance.SOUNDPLAY_BGM("Basic Implosion");

        _enemyManager.MiddleEnemyDelay09();
        _enemyManager.MiddleEnemyDelay10();
    }

    void Update()
    {
        MiddleEnemyMake();
        MakeSecretShop();
    }

    void MakeSecretShop()
    {
        // activeSelf is checked first, so SetActive is called only when the visibility has to
        // change.
        if (Global.m_iSecretShopMakeIndex == 5)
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
        // The flag is cleared before the activeSelf check, so a request that arrives while this
        // enemy is still alive is dropped, not queued.
        if (EnemyManager.m_bMiddleEnemyMakeState[8])
        {
            EnemyManager.m_bMiddleEnemyMakeState[8] = false;
            if (g_EnemyMiddle01.activeSelf)
            {
                // Returning also skips the flag 9 check this frame; that flag stays set, so it is
                // handled on the next Update.
                return;
            }

            // The int overload excludes the upper bound, so with 12 points the index is 0 to 11.
            int iTempIndex = Random.Range(0, t_EnemyRespone_01.Length);
            g_EnemyMiddle01.SetActive(true);
            g_EnemyMiddle01.transform.parent = t_EnemyParent01;
            g_EnemyMiddle01.transform.position = t_EnemyRespone_01[iTempIndex].position;
            g_EnemyMiddle01.transform.localEulerAngles = new Vector3(0, Random.Range(0, 355), 0);
            EnemyAI _enemyAI = g_EnemyMiddle01.GetComponent<EnemyAI>();
            // A reused enemy is reset to no combat, full HP, an enabled collider and the idle
            // state, and is given the current player and its new respawn point.
            _enemyAI.bCombatFlag = false;
            _enemyAI._enemy.InitHp();
            _enemyAI._enemy._myCollider.enabled = true;
            _enemyAI._enemy._enemyState = myEnemy.EnemyState.IDLE;
            _enemyAI.t_TargetPlayer = t_Player;
            _enemyAI.t_MyRespone = t_EnemyRespone_01[iTempIndex];
        }
        if (EnemyManager.m_bMiddleEnemyMakeState[9])
        {
            EnemyManager.m_bMiddleEnemyMakeState[9] = false;
            if (g_EnemyMiddle02.activeSelf)
            {
                return;
            }

            int iTempIndex = Random.Range(0, t_EnemyRespone_02.Length);
            g_EnemyMiddle02.SetActive(true);
            g_EnemyMiddle02.transform.parent = t_EnemyParent02;
            g_EnemyMiddle02.transform.position = t_EnemyRespone_02[iTempIndex].position;
            g_EnemyMiddle02.transform.localEulerAngles = new Vector3(0, Random.Range(0, 355), 0);
            EnemyAI _enemyAI = g_EnemyMiddle02.GetComponent<EnemyAI>();
            _enemyAI.bCombatFlag = false;
            _enemyAI._enemy.InitHp();
            _enemyAI._enemy._myCollider.enabled = true;
            _enemyAI._enemy._enemyState = myEnemy.EnemyState.IDLE;
            _enemyAI.t_TargetPlayer = t_Player;
            _enemyAI.t_MyRespone = t_EnemyRespone_02[iTempIndex];
        }
    }

    void InitPlayer()
    {
        tempSceneSave = Instantiate(g_SceneSave) as GameObject;
        t_Player = tempSceneSave.transform.FindChild("Player");

        // The flag is consumed here, so only the first load after it is raised uses the stored
        // start position; other loads use the position for the previous map and this one.
        if (GameStart.m_bStartFlag)
        {
            GameStart.m_bStartFlag = false;
            t_Player.transform.localPosition = GameStart.m_v3_StartPosition;
        }
        else
        {
            t_Player.transform.localPosition = Global.GetStartPosition(Global.m_iCurrentMapIndex, THIS_MAP_INDEX);
        }
        _myCharacter = t_Player.GetComponent<MyCharacter>();

        for (int i = 0; i < _myCharacter.t_PlayerChild.Length; ++i)
        {
            if (_myCharacter.t_PlayerChild[i] != null)
            {
                _myCharacter.t_PlayerChild[i].localEulerAngles = Global.GetStartRotation(Global.m_iCurrentMapIndex, THIS_MAP_INDEX);
            }
        }

        // Only the camera pivot's yaw is replaced; its pitch and roll are kept.
        _myCharacter.t_CameraPivot.localEulerAngles = new Vector3(_myCharacter.t_CameraPivot.localEulerAngles.x, Global.GetStartRotation(Global.m_iCurrentMapIndex, THIS_MAP_INDEX).y, _myCharacter.t_CameraPivot.localEulerAngles.z);

        // These writes must come after the lookups above, which read m_iCurrentMapIndex as the map
        // the player came from; writing it earlier would make this map its own origin.
        Global.m_iCurrentMapIndex = THIS_MAP_INDEX;
        Global.SAVE_MAP_INDEX = THIS_MAP_INDEX;
    }

    IEnumerator InitEnemyMake01()
    {
        int t_index = 0;
        // Only indices 0 to 6 of the enemy arrays and respawn points are used.
        while (t_index < 7)
        {
            g_Enemy01[t_index].SetActive(true);
            g_Enemy01[t_index].transform.parent = t_EnemyParent01;
            g_Enemy01[t_index].transform.position = t_EnemyRespone_01[t_index].position;
            g_Enemy01[t_index].transform.localEulerAngles = new Vector3(0, Random.Range(0, 355), 0);
            EnemyAI _enemyAI = g_Enemy01[t_index].GetComponent<EnemyAI>();
            _enemyAI.t_TargetPlayer = t_Player;
            _enemyAI.t_MyRespone = t_EnemyRespone_01[t_index];

            // Waiting 0.025 s between activations spreads the seven enemies over several frames.
            yield return new WaitForSeconds(0.025f);
            ++t_index;
        }
    }

    IEnumerator InitEnemyMake02()
    {
        int t_index = 0;
        while (t_index < 7)
        {
            g_Enemy02[t_index].SetActive(true);
            g_Enemy02[t_index].transform.parent = t_EnemyParent02;
            g_Enemy02[t_index].transform.position = t_EnemyRespone_02[t_index].position;
            g_Enemy02[t_index].transform.localEulerAngles = new Vector3(0, Random.Range(0, 355), 0);
            EnemyAI _enemyAI = g_Enemy02[t_index].GetComponent<EnemyAI>();
            _enemyAI.t_TargetPlayer = t_Player;
            _enemyAI.t_MyRespone = t_EnemyRespone_02[t_index];

            yield return new WaitForSeconds(0.025f);
            ++t_index;
        }
    }
}
