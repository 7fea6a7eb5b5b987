/*
 * Drives the player character in a scene. It moves the rigidbody from WASD keys and handles jumps
 * from the keyboard or a UI call. It also turns taps into gathering, fishing and enemy-selection
 * actions. Each frame, Update runs these steps in order: a tap check that reveals an enemy HP bar,
 * the Escape popup toggle, movement, jumping, double-tap gathering on trees and rocks, double-tap
 * fishing on water, and a respawn when the player falls below the map. Gathering and fishing hand
 * their target to other systems through static fields on CollectGauge, FishStartGauge and
 * WaterManager before switching on the matching UI panel. InAppSuccess applies store rewards, and
 * OnCollisionEnter bounces the player off tagged objects.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class MyCharacter : MonoBehaviour {


    /// <summary>
    /// Static handle assigned in Awake, so it refers to whichever instance woke most recently.
    /// </summary>
    public static MyCharacter m_myCharacter;

    
    public myPlayer _myPlayer;


    [SerializeField]
    private Rigidbody _rigidbody;

    public Transform t_CameraPivot;

    /// <summary>
    /// KeyBoardMove writes this straight into the rigidbody velocity, replacing the previous
    /// velocity on each frame a key is held.
    /// </summary>
    private float fMoveSpeed = 103;
    

    public Animator _playerAnim;

    /// <summary>
    /// False from the frame a jump force is applied until SetJump sees the vertical speed settle;
    /// jump requests are ignored while it is false.
    /// </summary>
    bool grounded = true;
    /// <summary>
    /// Set by the Jump key or by DelayFreeze, then consumed by the next SetJump call, which applies
    /// the force once and clears it.
    /// </summary>
    private bool hasJumped;
    /// <summary>
    /// Time.fixedTime at the moment of the jump; landing is only checked once fixed time has moved
    /// past this value.
    /// </summary>
    private float fJumpFixedTime;

    /// <summary>
    /// Passed to AddForce in the default Force mode, in a single call per jump.
    /// </summary>
    public float jumppwer = 1850;


   


    public GameObject g_Shadow;


    public GameObject g_UICollect_TREE;
    public GameObject g_UICollect_ROCK;
    public GameObject g_UICollect_FISH_START;
    public GameObject g_UI_FISHING;
    public GameObject g_WaterDieEffect;
    public GameObject g_ExitPopup;
    public GameObject g_WarpMap;
    public GameObject g_MenuNewImage;
    public GameObject g_CraftNewImage;
    public GameObject g_CraftWeaponNewImage;
    public GameObject g_CraftWearNewImage;
    public GameObject g_QuestNewImage;
    public GameObject g_InvenNewImage;
    public GameObject g_InvenWeapNew;
    public GameObject g_InvenWearNew;
    public GameObject g_InvenUsedNew;
    public GameObject g_InvenEtcNew;

    public UILabel lbl_PlaceNotice;
    public TweenAlpha _PlaceNoticeAlpha;

    /// <summary>
    /// Twenty slots by default; a value set in the Inspector replaces this array.
    /// </summary>
    public Transform[] t_PlayerChild = new Transform[20];

    public ItemManager _itemManager;


    public FishFoodOpenBTN _fishFoodOpenBTN;


    public QuestLeftNotice _questLeftNotice;

    public CommonInfo _commonInfo;


    /// <summary>
    /// Static, so it outlives this component and carries over between scenes unless cleared.
    /// </summary>
    public static List<myEnemy> lst_EnemyTarget = new List<myEnemy>();

    private Transform _transform;

    /// <summary>
    /// Double-tap state for gathering. The second set of fields below is the same state kept
    /// separately for fishing, so the two checks never reset each other.
    /// </summary>
    public bool m_bSingleClickEnable;
    public bool m_bDoubleClickEnable;
    /// <summary>
    /// Seconds counted since the last tap while the single-tap flag is set.
    /// </summary>
    float fOneClickTime;
    static bool m_bResetPlayerFalg;


    public bool m_bSingleClickEnable2;
    public bool m_bDoubleClickEnable2;
    float fOneClickTime2;


    public MainShopManager _mainShopManager;

    private void Awake()
    {
        _rigidbody = GetComponent<Rigidbody>();

        // GetComponent<MyCharacter>() returns this same component, so the static handle points at
        // this instance.
        m_myCharacter = GetComponent<MyCharacter>();

        // Static targeting state survives scene loads, so the attack button's target and the enemy
        // list are both reset before anything in the new scene uses them.
        AttackBTN.t_TargetEnemy = null;
        lst_EnemyTarget.Clear();

        _transform = transform;

    }

    
	// Use this for initialization
	void Start () {

        // The coroutine runs up to its first yield immediately, and the label text below is set in
        // the same Start call, so the text is in place before the first rendered frame.
        StartCoroutine(delayPlaceNotice());

        // The map index picks the place name. An index not in this list leaves the label showing
        // whatever text it already had.
        switch (Global.m_iCurrentMapIndex)
        {
            case 1: lbl_PlaceNotice.text = "버들마을"; break;
            case 101: lbl_PlaceNotice.text = "버들숲1"; break;
            case 102: lbl_PlaceNotice.text = "버들숲2"; break;
            case 103: lbl_PlaceNotice.text = "버들숲3"; break;
            case 151: lbl_PlaceNotice.text = "캐니언1"; break;
            case 152: lbl_PlaceNotice.text = "캐니언2"; break;
            case 153: lbl_PlaceNotice.text = "캐니언3"; break;
            case 201: lbl_PlaceNotice.text = "미궁1"; break;
            case 202: lbl_PlaceNotice.text = "미궁2"; break;
            case 203: lbl_PlaceNotice.text = "미궁3"; break;
        }


    }


    IEnumerator delayPlaceNotice()
    {

        // Fades in over the tween's own duration, waits until 2.9 s after the start, then reuses
        // the same tween reversed to fade out. ResetToBeginning is called each time so the tween
        // restarts from the new from value instead of staying in its finished state.
        _PlaceNoticeAlpha.from = 0f;
        _PlaceNoticeAlpha.to = 1f;
        _PlaceNoticeAlpha.enabled = true;
        _PlaceNoticeAlpha.ResetToBeginning();
        yield return new WaitForSeconds(2.9f);
        _PlaceNoticeAlpha.from = 1f;
        _PlaceNoticeAlpha.to = 0f;
        _PlaceNoticeAlpha.enabled = true;
        _PlaceNoticeAlpha.ResetToBeginning();
    }

	
	// Update is called once per frame
	void Update () {

        // Any click whose ray hits an Enemy-tagged collider within 100 units, and that collider
        // has a myEnemy component, shows that enemy's HP bar. Nothing here hides it again.
        if(Input.GetMouseButtonDown(0))
        {
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            RaycastHit hit;

            if (Physics.Raycast(ray, out hit, 100))
            {
                if (hit.collider.CompareTag("Enemy"))
                {
                    if (hit.collider.GetComponent<myEnemy>() != null)
                    {
                        myEnemy thisEnemy = hit.collider.GetComponent<myEnemy>();


                        if (thisEnemy.g_HpBar != null)
                        {
                            thisEnemy.g_HpBar.gameObject.SetActive(true);
                        }
                    }
                }



               


            }
        }



        if(Input.GetKeyDown(KeyCode.Escape))
        {
            if(g_ExitPopup.activeSelf == false)
            {
                g_ExitPopup.SetActive(true);
            }
            else
            {
                g_ExitPopup.SetActive(false);
            }
        }


        // These four run every frame in this order. SetCollectTouch and SetWaterTouch each keep
        // their own tap timer, so one double tap is tested by both.
        KeyBoardMove();
        SetJump();
        SetCollectTouch();
        SetWaterTouch();


        //바닥으로 떨어진 경우
        if (_transform.localPosition.y <= -15f)
        {
            // Falling to a local height of -15 or lower teleports the player to a fixed point for
            // the current map. For a map index not in this list the player is not moved, so the
            // check fires again on the next frame.
            switch (Global.m_iCurrentMapIndex)
            {
                case 1: _transform.localPosition = Vector3.zero; break;
                case 101: _transform.localPosition = new Vector3(42,0,-6); break;
                case 102: _transform.localPosition = new Vector3(0, 0, -42); break;
                case 103: _transform.localPosition = new Vector3(54, 0, 6); break;
                case 151: _transform.localPosition = new Vector3(12, 0, -66); break;
                case 152: _transform.localPosition = new Vector3(11.79f, 24f, -43.71f); break;
                case 153: _transform.localPosition = new Vector3(6.76f, 24f, -43.13f); break;
                case 201: _transform.localPosition = new Vector3(0, 0, -96); break;
                case 202: _transform.localPosition = new Vector3(0, 0, -234); break;
                case 203: _transform.localPosition = new Vector3(0, 0, -246); break;
            }
        }
        
    }

    /// <summary>
    /// Turns a double tap on a tree or rock into a gathering request, after refusing taps on action
    /// buttons, taps during dialogue, wrong equipment, active fishing and targets that are too far
    /// away.
    /// </summary>
    void SetCollectTouch()
    {
        #region - 더블터치 체크 -
        // Traced example: the first tap finds the single flag false, so it only sets the flag and
        // the timer starts counting. A second tap 0.2 s later sees 0.2 < 0.3 with the flag set, so
        // it zeroes the timer and sets the double flag, and the block below runs. The double flag
        // stays set, so further taps each under 0.3 s apart also count. A tap 0.3 s or more after
        // the last one clears both flags and only re-arms the single flag.
        if (m_bSingleClickEnable == true)
        {
            fOneClickTime += Time.deltaTime;
        }

        if (Input.GetMouseButtonDown(0))
        {
            if (fOneClickTime < 0.3f)
            {
                if (m_bSingleClickEnable == true)
                {
                    fOneClickTime = 0;
                    m_bDoubleClickEnable = true;
                }
            }
            else
            {
                m_bSingleClickEnable = false;
                m_bDoubleClickEnable = false;
                fOneClickTime = 0;
            }

            m_bSingleClickEnable = true;
        }
        #endregion


        // Runs in the same frame as the tap that set, or kept, the double flag.
        if (Input.GetMouseButtonDown(0) && m_bDoubleClickEnable)
        {
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            RaycastHit hit;
            float f_Distance = 0;

            // The UI camera ray is checked first, so a double tap that lands on the attack or jump
            // button is ignored instead of also starting to gather.
            Ray uiray = UICamera.currentCamera.ScreenPointToRay(Input.mousePosition);
            RaycastHit uihit2;

            if (Physics.Raycast(uiray, out uihit2, 100))
            {
                //공격버튼 터치는 return
                if (uihit2.collider.CompareTag("AttackBTN") || uihit2.collider.CompareTag("JumpBTN"))
                {
                    return;
                }
            }


            //대화상황 시에는 터치하여도 무효처리
            if (NpcManager.m_bTalkState) { return; }






            // Layer mask 1 << 13 limits this ray to layer 13 and 120 units; trees and rocks are
            // then told apart by their tag.
            if (Physics.Raycast(ray, out hit, 120, 1 << 13)) //나무
            {


                if (hit.collider.CompareTag("TREE"))
                {
                    GameObject g_hit = hit.collider.gameObject;

                    // Each refusal shows a red toast and returns before any shared state is
                    // written, so a failed attempt leaves CollectGauge unchanged.
                    if (PlayerWeaponManager.m_iWeaponEquipType!=2)
                    {
                        GlobalToast.Instance.ShowGlobalToast(121, "도끼를 착용해야합니다", "red");
                        return;
                    }

                    if(FishStartGauge.m_bFishingState)
                    {
                        GlobalToast.Instance.ShowGlobalToast(121, "낚시 중에는 할 수 없습니다", "red");
                        return;
                    }


                    // The distance is taken between the localPosition values of the two objects,
                    // so the 6-unit limit is in world units only when both objects share the same
                    // parent space.
                    f_Distance = Vector3.Distance(g_hit.transform.localPosition, this.transform.localPosition);

                    if (f_Distance > 6f)
                    {
                        //최대 인식거리보다 멀리 떨어진 곳에 있다면
                        GlobalToast.Instance.ShowGlobalToast(121, "너무 멀리있습니다", "red");
                        return;
                    }


                    // The target, its TreeInfo and the ready flag are all written to CollectGauge
                    // before the tree panel is shown.
                    CollectGauge.m_gCurrentSelectCollect = g_hit;

                    CollectGauge.m_CurrentTreeInfo = g_hit.GetComponent<TreeInfo>();


                    CollectGauge.m_bCollectReadyState = true;


                    g_UICollect_TREE.SetActive(true);

                    // LookAt can tilt the model toward a target above or below it. Resetting the x
                    // and z Euler angles to 0 keeps only the turn around the vertical axis.
                    _playerAnim.transform.LookAt(g_hit.transform);
                    _playerAnim.transform.localEulerAngles = new Vector3(0, _playerAnim.transform.localEulerAngles.y, 0);


                }

                // Same steps as the tree branch, but with equip type 3, a 6.5-unit limit, RockInfo
                // and the rock panel.
                if (hit.collider.CompareTag("ROCK"))
                {
                    GameObject g_hit = hit.collider.gameObject;


                    if (PlayerWeaponManager.m_iWeaponEquipType!=3)
                    {
                        GlobalToast.Instance.ShowGlobalToast(121, "곡괭이를 착용해야합니다", "red");
                        return;
                    }

                    

                    if (FishStartGauge.m_bFishingState)
                    {
                        GlobalToast.Instance.ShowGlobalToast(121, "낚시 중에는 할 수 없습니다", "red");
                        return;
                    }


                    f_Distance = Vector3.Distance(g_hit.transform.localPosition, this.transform.localPosition);

                    if (f_Distance > 6.5f)
                    {
                        GlobalToast.Instance.ShowGlobalToast(121, "너무 멀리있습니다", "red");
                        return;
                    }


                    CollectGauge.m_gCurrentSelectCollect = g_hit;

                    CollectGauge.m_CurrentRockInfo = g_hit.GetComponent<RockInfo>();


                    CollectGauge.m_bCollectReadyState = true;


                    g_UICollect_ROCK.SetActive(true);

                    _playerAnim.transform.LookAt(g_hit.transform);
                    _playerAnim.transform.localEulerAngles = new Vector3(0, _playerAnim.transform.localEulerAngles.y, 0);

                }


            }

        }
    }



    /// <summary>
    /// Fishing counterpart of SetCollectTouch, with its own copy of the double-tap timer and flags.
    /// </summary>
    void SetWaterTouch()
    {
        #region - 더블터치 체크 -
        if (m_bSingleClickEnable2 == true)
        {
            fOneClickTime2 += Time.deltaTime;
        }

        if (Input.GetMouseButtonDown(0))
        {
            if (fOneClickTime2 < 0.3f)
            {
                if (m_bSingleClickEnable2 == true)
                {
                    fOneClickTime2 = 0;
                    m_bDoubleClickEnable2 = true;
                }
            }
            else
            {
                m_bSingleClickEnable2 = false;
                m_bDoubleClickEnable2 = false;
                fOneClickTime2 = 0;
            }

            m_bSingleClickEnable2 = true;
        }
        #endregion



        if (Input.GetMouseButtonDown(0) && m_bDoubleClickEnable2)
        {
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            RaycastHit hit;
            float f_Distance = 0;

            Ray uiray = UICamera.currentCamera.ScreenPointToRay(Input.mousePosition);
            RaycastHit uihit2;

            if (Physics.Raycast(uiray, out uihit2, 100))
            {
                //공격버튼 터치는 return
                if (uihit2.collider.CompareTag("AttackBTN") || uihit2.collider.CompareTag("JumpBTN"))
                {
                    return;
                }
            }


            //대화상황 시에는 터치하여도 무효처리
            if (NpcManager.m_bTalkState) { return; }


            
            // No layer mask here, so the first collider within 120 units must carry the WATER tag.
            // Any collider in front of the water blocks the touch.
            if (Physics.Raycast(ray, out hit, 120))
            {
                if (hit.collider.CompareTag("WATER"))
                {
                    GameObject g_hit = hit.collider.gameObject;


                    if (PlayerWeaponManager.m_iWeaponEquipType != 4)
                    {
                        GlobalToast.Instance.ShowGlobalToast(121, "낚싯대를 착용해야합니다", "red");
                        return;
                    }

                    // Tapping water again while already fishing does nothing and shows no toast,
                    // unlike the gathering checks.
                    if (FishStartGauge.m_bFishingState)
                    {
                        return;
                    }


                    // Unlike gathering, the distance runs from the player's world position to the
                    // exact hit point on the water, with a limit of 23.5 units.
                    f_Distance = Vector3.Distance(hit.point, this.transform.position);

                    if (f_Distance > 23.5f)
                    {
                        GlobalToast.Instance.ShowGlobalToast(121, "너무 멀리있습니다", "red");
                        return;
                    }


                    //--------피로도가 0 일 경우에는 낚시 불가
                    if (myPlayer.PLAYER_FATIGUE <= 0)
                    {
                        GlobalToast.Instance.ShowGlobalToast(121, "피로도가 부족합니다", "red");
                        return;
                    }


                    // Bait is checked after fatigue and spent here, before the fishing UI opens.
                    // For example, 3 of the selected bait become 2 after one tap, and SetFood
                    // refreshes the bait button. A refusal at any earlier check spends no bait.
                    int idx_FishFood = FishFoodEquipManager.FISHFOOD_SELECT;
                    if(UIFishFoodManager.GetFishFoodCount(idx_FishFood) < 1)
                    {
                        GlobalToast.Instance.ShowGlobalToast(121, "장착된 미끼가 부족합니다\n부족하면 생선장수에게 구매하세요", "red");
                        return;
                    }
                    else
                    {
                        UIFishFoodManager.SetFishFoodCount(idx_FishFood, UIFishFoodManager.GetFishFoodCount(idx_FishFood) - 1);
                        _fishFoodOpenBTN.SetFood(idx_FishFood);

                    }

                    //------------------------------------

                    WaterManager.m_iCurrentOceanIndex = g_hit.GetComponent<WaterInfo>().warterIndex;
                    

                    // The fishing point is copied from the hit point, and the water index set just
                    // above comes from the WaterInfo on the collider that was hit.
                    FishStartGauge.v3_FishingPotintPos = new Vector3(hit.point.x, hit.point.y, hit.point.z);


                    g_UICollect_FISH_START.SetActive(true);

                    _playerAnim.transform.LookAt(hit.point);
                    _playerAnim.transform.localEulerAngles = new Vector3(0, _playerAnim.transform.localEulerAngles.y, 0);

                }


            }

        }
    }

    /// <summary>
    /// Restores the landed state: grounded again and the shadow shown.
    /// </summary>
    void DelayJumpComplete()
    {
        grounded = true;
        g_Shadow.SetActive(true);
    }

    /// <summary>
    /// Works in three stages per call: it detects landing, reads a keyboard jump request, then
    /// applies any pending jump from either the keyboard or DelayFreeze.
    /// </summary>
    void SetJump()
    {
        // Requiring fixed time to pass the jump stamp lets physics run at least one step with the
        // upward force. Without it, the near-zero vertical speed in the jump frame itself would
        // count as landing at once.
        if (grounded == false && Time.fixedTime > fJumpFixedTime)
        {
            if (Mathf.Abs(_rigidbody.velocity.y) <= 0.001f)
            {
                Sound_Effect_Third.Instance.SOUNDPLAY_EFFECT("foot4");
                g_Shadow.SetActive(true);
                grounded = true;
            }
        }




        //점프!
        if (Input.GetButtonDown("Jump") && grounded)
        {
            //--------------- 예외처리조건
            if (FishStartGauge.m_bFishingState)
            {
                GlobalToast.Instance.ShowGlobalToast(121, "낚시 중에는 할 수 없습니다", "red");
                return;
            }



            if (CollectGauge.m_bCollectState)
            {
                return;
            }



            //--------------- 예외처리조건 끝


            hasJumped = true;
            // Restarts the jump animation from its first frame on the default layer.
            _playerAnim.Play("jump", -1, 0f);
        }



        // A pending jump is applied exactly once: the shadow is hidden, one AddForce is made,
        // grounded is cleared and the time is stamped for the landing check.
        if (hasJumped)
        {
            g_Shadow.SetActive(false);

            _rigidbody.AddForce(transform.up * jumppwer);



            grounded = false;
            fJumpFixedTime = Time.fixedTime;
            hasJumped = false;
        }


    }

    /// <summary>
    /// Called by Jump 0.01 s later. It only queues the jump; SetJump applies it on its next run.
    /// </summary>
    void DelayFreeze()
    {
        hasJumped = true;
               
        _playerAnim.Play("jump", -1, 0f);
    }

    /// <summary>
    /// Entry point for an on-screen jump, with the same refusal rules as the keyboard path.
    /// Grounded is checked only when the delayed call is scheduled, not when DelayFreeze runs.
    /// </summary>
    public void Jump()
    {
        //--------------- 예외처리조건
        if (FishStartGauge.m_bFishingState)
        {
            GlobalToast.Instance.ShowGlobalToast(121, "낚시 중에는 할 수 없습니다", "red");
            return;
        }



        if (CollectGauge.m_bCollectState)
        {
            return;
        }


        //--------------- 예외처리조건 끝




        if (grounded)
        {
            Invoke("DelayFreeze", 0.01f);
        }
    }



    /// <summary>
    /// Grants the reward for a completed store purchase, chosen by market id. Ids 1–6 pass a
    /// crystal amount to SetJewel. Ids 101–102 mark a premium set as bought and add wear items. Ids
    /// 301–303 mark a package as bought and add items plus crystals. Any other id does nothing.
    /// </summary>
    public void InAppSuccess(int marketID)
    {
        switch(marketID)
        {
            case 1:
                _commonInfo.SetJewel(110);  GlobalToast.Instance.ShowGlobalToast(121, "110 수정을 구매하였습니다", "green"); Sound_Effect.Instance.SOUNDPLAY_EFFECT("itembuy"); break;
            case 2:
                _commonInfo.SetJewel(165); GlobalToast.Instance.ShowGlobalToast(121, "165 수정을 구매하였습니다", "green"); Sound_Effect.Instance.SOUNDPLAY_EFFECT("itembuy"); break;
            case 3: 
                _commonInfo.SetJewel(400); GlobalToast.Instance.ShowGlobalToast(121, "400 수정을 구매하였습니다", "green"); Sound_Effect.Instance.SOUNDPLAY_EFFECT("itembuy"); break;
            case 4: 
                _commonInfo.SetJewel(1430); GlobalToast.Instance.ShowGlobalToast(121, "1430 수정을 구매하였습니다", "green"); Sound_Effect.Instance.SOUNDPLAY_EFFECT("itembuy"); break;
            case 5: 
                _commonInfo.SetJewel(2100); GlobalToast.Instance.ShowGlobalToast(121, "2100 수정을 구매하였습니다", "green"); Sound_Effect.Instance.SOUNDPLAY_EFFECT("itembuy"); break;
            case 6: 
                _commonInfo.SetJewel(4950); GlobalToast.Instance.ShowGlobalToast(121, "4950 수정을 구매하였습니다", "green"); Sound_Effect.Instance.SOUNDPLAY_EFFECT("itembuy"); break;

                

            case 101:
                // The static buy flag is set before Success_BUY_PREMIUM is called with the id.
                MainShopManager.BUY_STATE_PREMIUM01 = 1;
                _mainShopManager.Success_BUY_PREMIUM(marketID);



                PlayerWearManager.SetWearIndex(222, 1);
                PlayerWearManager.SetWearIndex(242, 1);


                GlobalToast.Instance.ShowGlobalToast(121, "엔젤하트세트를 구매하였습니다", "green"); Sound_Effect.Instance.SOUNDPLAY_EFFECT("itembuy"); 
                break;
            case 102:
                MainShopManager.BUY_STATE_PREMIUM02 = 1; _mainShopManager.Success_BUY_PREMIUM(marketID);
                PlayerWearManager.SetWearIndex(147, 1); PlayerWearManager.SetWearIndex(109, 1);

                // Only this set also changes the charm costume and head, using the same two wear
                // indexes just added.
                Global.SetCharmCostume(109);
                Global.SetCharmHead(147);

                GlobalToast.Instance.ShowGlobalToast(121, "마피아세트를 구매하였습니다", "green"); Sound_Effect.Instance.SOUNDPLAY_EFFECT("itembuy"); break;

            //Package Buy Default Setting
            case 301: 
                MainShopManager.BUY_STATE_PACKAGE01 = 1;
                _mainShopManager.Success_BUY_PREMIUM(marketID);

                // Package rewards add to the existing counts by reading then writing them. For
                // example, owning 4 of use item 31 leaves 34 after package 301.
                PlayerUseItemManager.SetUseItemIndex(31, PlayerUseItemManager.GetUseItemIndex(31) + 30);
                PlayerEtcItemManager.SetEtcItemIndex(135, PlayerEtcItemManager.GetEtcItemIndex(135) + 5);
                _commonInfo.SetJewel(60);
                GlobalToast.Instance.ShowGlobalToast(121, "초급자 패키지를 구매하였습니다", "green"); Sound_Effect.Instance.SOUNDPLAY_EFFECT("itembuy"); break;
            case 302:
                MainShopManager.BUY_STATE_PACKAGE02 = 1;
                _mainShopManager.Success_BUY_PREMIUM(marketID);

                PlayerUseItemManager.SetUseItemIndex(32, PlayerUseItemManager.GetUseItemIndex(32) + 30);
                PlayerEtcItemManager.SetEtcItemIndex(136, PlayerEtcItemManager.GetEtcItemIndex(136) + 7);
                _commonInfo.SetJewel(250);
                GlobalToast.Instance.ShowGlobalToast(121, "중급자 패키지를 구매하였습니다", "green"); Sound_Effect.Instance.SOUNDPLAY_EFFECT("itembuy"); break;
            case 303:
                MainShopManager.BUY_STATE_PACKAGE03 = 1;
                _mainShopManager.Success_BUY_PREMIUM(marketID);

                PlayerUseItemManager.SetUseItemIndex(33, PlayerUseItemManager.GetUseItemIndex(33) + 30);
                PlayerEtcItemManager.SetEtcItemIndex(137, PlayerEtcItemManager.GetEtcItemIndex(137) + 10);
                _commonInfo.SetJewel(950);
                GlobalToast.Instance.ShowGlobalToast(121, "고급자 패키지를 구매하였습니다", "green"); Sound_Effect.Instance.SOUNDPLAY_EFFECT("itembuy"); break;
        }
    }


    /// <summary>
    /// Each held key overwrites the whole velocity, including its vertical part, so the check that
    /// comes later wins when several keys are held: W plus D moves right only.
    /// </summary>
    void KeyBoardMove()
    {
        if (Input.GetKey(KeyCode.W))
        {
            _rigidbody.velocity = transform.forward * fMoveSpeed;

            _playerAnim.SetBool("Run", false);
            _playerAnim.SetBool("Idle", true);
        }

        if (Input.GetKey(KeyCode.S))
        {
            _rigidbody.velocity = -transform.forward * fMoveSpeed;

            _playerAnim.SetBool("Run", false);
            _playerAnim.SetBool("Idle", true);
        }


        if (Input.GetKey(KeyCode.A))
        {
            _rigidbody.velocity = -transform.right * fMoveSpeed;

            _playerAnim.SetBool("Run", false);
            _playerAnim.SetBool("Idle", true);
        }


        if (Input.GetKey(KeyCode.D))
        {
            _rigidbody.velocity = transform.right * fMoveSpeed;

            _playerAnim.SetBool("Run", false);
            _playerAnim.SetBool("Idle", true);
        }
    }




    /// <summary>
    /// TweenScale of the last bounce object, kept so that repeated hits on the same object skip
    /// GetComponent.
    /// </summary>
    TweenScale _bangbangScale1;
    int Rand;
    void OnCollisionEnter(Collision col)
    {

        


        if (col.gameObject.CompareTag("BangBang"))
        {
            if (_bangbangScale1 != null)
            {
                if (col.gameObject != _bangbangScale1.gameObject)
                {
                    _bangbangScale1 = col.gameObject.GetComponent<TweenScale>();
                }
            }
            if (_bangbangScale1 == null)
            {
                _bangbangScale1 = col.gameObject.GetComponent<TweenScale>();
            }

            _bangbangScale1.ResetToBeginning();
            _bangbangScale1.enabled = true;


            // Random.Range with ints excludes the upper bound, so Rand is 0–9 and the player
            // speaks a line on 4 of every 10 bounces on average.
            Rand = Random.Range(0, 10);
            if (Rand == 0)
            {
                _myPlayer.ShowPlayerTalk("야호!!");
            }
            else if (Rand == 1)
            {
                _myPlayer.ShowPlayerTalk("신난다!");
            }
            else if (Rand == 2)
            {
                _myPlayer.ShowPlayerTalk("우후~");
            }
            else if (Rand == 3)
            {
                _myPlayer.ShowPlayerTalk("점프점프!");
            }




            _playerAnim.Play("jump", -1, 0f);


            // Caps the upward speed after a bounce at 80. For example, a vertical speed of 95
            // becomes 80 while the horizontal speed is kept.
            if (_rigidbody.velocity.y >= 80)
            {
                _rigidbody.velocity = new Vector3(_rigidbody.velocity.x, 80, _rigidbody.velocity.z);
            }

            

        }

        
    }


    
}
