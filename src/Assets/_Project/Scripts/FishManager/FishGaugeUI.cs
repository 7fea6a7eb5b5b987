/*
 * Runs the reeling minigame once a fish is hooked. The fish marker swims left or right at 85 units
 * per second within ±130, flipping direction at random intervals that shorten as the fish's grade
 * rises. A gauge fills while the marker stays inside a narrow band around the centre and drains
 * outside it. A full gauge ends in FishingSuccess, which clears the shared fishing flag, hides the
 * minigame, records the catch and fills the reward popup. An empty gauge ends in FishingFail. The
 * grade of WaterManager.m_iCurrentFishIndex indexes every per-grade table, and the player's
 * fishing damage speeds filling and slows draining.
 */
using UnityEngine;
using System;

public class FishGaugeUI : MonoBehaviour
{
    public UILabel lbl_Time;

    public GameObject g_RightBTN;
    public GameObject g_LeftBTN;
    public GameObject g_FishNotice;
    public GameObject g_FishingNotice;
    public Transform t_Fish;

    public UISprite sprite_FishingGauge;

    public MyCharacter _myCharacter;
    public FishStartBTN _fishStartBTN;
    /// <summary>
    /// True moves the marker right. Only SetFishDirChange sets it, and OnEnable leaves it as it
    /// was, so a new round starts with the last heading.
    /// </summary>
    private bool bFishMoveRight;
    private float fFishingDirTime;
    private float fFishingChangeTime;

    public GameObject g_Menu_NewNotice;
    public GameObject g_AtlasUI_New;
    public GameObject g_AtlasFishUI_New;

    private int Rand;

    /// <summary>
    /// Gauge fill rate per second inside the band, indexed by grade 1 to 5; entry 0 is a zero
    /// placeholder.
    /// </summary>
    public float[] getFishMoveSpeed = new float[] {
        0f, 
        0.143f, 
        0.130f, 
        0.118f, 
        0.113f,
        0.108f};

    /// <summary>
    /// Half-width of the band around x = 0 where the gauge fills, per grade. For grade 1 the gauge
    /// fills while x is between -25.2 and 25.2.
    /// </summary>
    public float[] getFishRange = new float[] {
        0f,
        25.2f,
        24.1f,
        23.5f,
        23f,
        22.3f
    };

    /// <summary>
    /// Gauge drain rate per second outside the band, per grade.
    /// </summary>
    public static float[] GetFishDecreaseSpeed = new float[]
    {
        0f,
        0.200f,
        0.227f,
        0.245f,
        0.260f,
        0.276f
    };

    /// <summary>
    /// Resets the round each time the gauge is shown. The direction timer goes to zero and the
    /// marker to the centre at y 18, so it starts inside the band. The first interval is drawn, the
    /// buttons are turned on and the gauge is set to 0.48.
    /// </summary>
    void OnEnable()
    {
        fFishingDirTime = 0f;
        t_Fish.transform.localPosition = new Vector3(0, 18f, 0);

        if(WaterManager.GetFishGrade(WaterManager.m_iCurrentFishIndex) == 1)
        {
            // The first interval adds a margin to the later range; for grade 1 it is 2.183 to
            // 3.961 seconds. A grade outside 1 to 5 keeps whatever interval was set last.
            fFishingChangeTime = UnityEngine.Random.Range(1.633f, 3.411f) + 0.55f;
        }
        else if (WaterManager.GetFishGrade(WaterManager.m_iCurrentFishIndex) == 2)
        {
            fFishingChangeTime = UnityEngine.Random.Range(1.333f, 3.111f) + 0.50f;
        }
        else if (WaterManager.GetFishGrade(WaterManager.m_iCurrentFishIndex) == 3)
        {
            fFishingChangeTime = UnityEngine.Random.Range(1.111f, 2.666f) + 0.40f;
        }
        else if (WaterManager.GetFishGrade(WaterManager.m_iCurrentFishIndex) == 4)
        {
            fFishingChangeTime = UnityEngine.Random.Range(0.888f, 2.333f) + 0.30f;
        }
        else if (WaterManager.GetFishGrade(WaterManager.m_iCurrentFishIndex) == 5)
        {
            fFishingChangeTime = UnityEngine.Random.Range(0.777f, 1.888f) + 0.20f;
        }

        g_LeftBTN.SetActive(true);
        g_RightBTN.SetActive(true);
        // From 0.48 with no fishing damage, a grade 1 fish needs about 3.6 seconds inside the band
        // to fill (0.52 / 0.143). It needs 2.4 seconds outside to drain (0.48 / 0.2).
        sprite_FishingGauge.fillAmount = 0.48f;
    }

    void Update()
    {
        updateFish();
        FishPatten();
    }

    void updateFish()
    {
        // The bound is checked before the step, so x can overshoot 130 by one step. Facing comes
        // from rotating the marker and its notice 180 degrees about y.
        if(bFishMoveRight)
        {
            if(t_Fish.localPosition.x < 130f)
            {
                t_Fish.localPosition += new Vector3(85f * Time.deltaTime, 0f, 0f);
                t_Fish.localEulerAngles = new Vector3(0f, 0f, 0f);
                g_FishNotice.transform.localEulerAngles = new Vector3(0f, 0f, 0f);
            }
        }
        else
        {
            if (t_Fish.localPosition.x > -130f)
            {
                t_Fish.localPosition -= new Vector3(85f * Time.deltaTime, 0f, 0f);
                t_Fish.localEulerAngles = new Vector3(0f, 180f, 0f);
                g_FishNotice.transform.localEulerAngles = new Vector3(0f, 180f, 0f);
            }
        }
        

        // The band is open at both ends, so x exactly at ±range drains the gauge.
        if(t_Fish.localPosition.x < getFishRange[WaterManager.GetFishGrade(WaterManager.m_iCurrentFishIndex)] 
            && t_Fish.localPosition.x > -getFishRange[WaterManager.GetFishGrade(WaterManager.m_iCurrentFishIndex)])
        {
            // Fill per second is the grade rate plus damage × 0.001. With damage 10 at grade 2,
            // that is 0.130 + 0.01 = 0.14.
            sprite_FishingGauge.fillAmount += (getFishMoveSpeed[WaterManager.GetFishGrade(WaterManager.m_iCurrentFishIndex)] + PlayerInfo.GetPlayerFishingDamage() * 0.001f) * Time.deltaTime;

            // The gauge is capped at 1 before FishingSuccess, which deactivates this object so no
            // further Updates run.
            if (sprite_FishingGauge.fillAmount >= 1f)
            {
                sprite_FishingGauge.fillAmount = 1f;
                FishingSuccess();
            }
        }
        else
        {
            // Drain per second is the grade rate minus damage × 0.01, ten times the fill weight.
            // At grade 1 with damage 10, that is 0.2 - 0.1 = 0.1.
            sprite_FishingGauge.fillAmount -= (GetFishDecreaseSpeed[WaterManager.GetFishGrade(WaterManager.m_iCurrentFishIndex)] - PlayerInfo.GetPlayerFishingDamage() * 0.01f) * Time.deltaTime;
            if(sprite_FishingGauge.fillAmount <= 0f)
            {
                FishingFail();
            }
        }
    }

    /// <summary>
    /// Ends a won round. It clears the fishing flag so movement input stops, hides the minigame,
    /// water effect and every new-record marker, and returns the character to idle.
    /// </summary>
    void FishingSuccess()
    {
        FishStartGauge.m_bFishingState = false;
        g_FishingNotice.SetActive(false);
        g_LeftBTN.SetActive(false);
        g_RightBTN.SetActive(false);
        this.gameObject.SetActive(false);

        g_AtlasFishUI_New.SetActive(false);

        _fishStartBTN.g_WaterEffect.SetActive(false);
        g_Menu_NewNotice.SetActive(false);
        g_AtlasUI_New.SetActive(false);

        _myCharacter._playerAnim.Play("HumanoidIdle", -1, 0f);
        UIManager.m_UIManager._uIRewardItemManager.g_NewRocorde.SetActive(false);

        GlobalToast.Instance.ShowGlobalToast(121, "낚시에 성공였습니다!", "blue");

        // Compares the caught length with the stored best before FishReward overwrites it. A
        // longer fish grants the atlas reward and shows the new-record markers again.
        if(WaterManager.GetFishLength(WaterManager.m_iCurrentFishIndex) > FishManager.GetFishLength(WaterManager.m_iCurrentFishIndex))
        {
            UI_AtlasFishList.SetAtlasFishReward(WaterManager.m_iCurrentFishIndex, 1);
            g_Menu_NewNotice.SetActive(true);
            g_AtlasUI_New.SetActive(true);
            g_AtlasFishUI_New.SetActive(true);
            UIManager.m_UIManager._uIRewardItemManager.g_NewRocorde.SetActive(true);
        }

        // Range(0, 4) yields 0 to 3 and only 0 or 1 speaks, so a line appears on half of
        // successes.
        Rand = UnityEngine.Random.Range(0, 4);

        if (Rand == 0)
        {
            _myCharacter._myPlayer.ShowPlayerTalk("아싸~~!!");
        }
        else if (Rand == 1)
        {
            _myCharacter._myPlayer.ShowPlayerTalk("오예");
        }

        if (UISkillLevelInfo.SetSkillLevel_FISH())
            _myCharacter._myPlayer.SetSkillLevelUp(4);

        // Must follow the record check above, because FishReward stores the new length.
        FishReward(WaterManager.m_iCurrentFishIndex, WaterManager.GetFishLength(WaterManager.m_iCurrentFishIndex));
    }

    /// <summary>
    /// Same shutdown as FishingSuccess, but without rewards or record markers. Rolls 0 to 2 speak,
    /// so three failures in four get a line.
    /// </summary>
    void FishingFail()
    {
        FishStartGauge.m_bFishingState = false;
        g_FishingNotice.SetActive(false);
        g_LeftBTN.SetActive(false);
        g_RightBTN.SetActive(false);
        this.gameObject.SetActive(false);
        _fishStartBTN.g_WaterEffect.SetActive(false);
        _myCharacter._playerAnim.Play("HumanoidIdle", -1, 0f);

        GlobalToast.Instance.ShowGlobalToast(121, "낚시에 실패하였습니다", "red");

        Rand = UnityEngine.Random.Range(0, 4);

        if (Rand == 0)
        {
            _myCharacter._myPlayer.ShowPlayerTalk("하...낚싯대가 문제인가?");
        }
        else if (Rand == 1)
        {
            _myCharacter._myPlayer.ShowPlayerTalk("너무 어려운 놈이었어");
        }
        else if (Rand == 2)
        {
            _myCharacter._myPlayer.ShowPlayerTalk("아악!!!!!!!");
        }
    }

    /// <summary>
    /// Shows the reward popup and keeps the longest length per fish. It adds one to that fish's
    /// catch count, updates quest toasts and notices, then fills the popup by fish index.
    /// </summary>
    void FishReward(int _fishIndex, int _fishLenth)
    {
        UIManager.m_UIManager._uIRewardItemManager.gameObject.SetActive(true);

        if (_fishLenth > FishManager.GetFishLength(_fishIndex))
        {
            FishManager.SetFishLength(_fishIndex, _fishLenth);
        }

        int Count = FishManager.GetFishCount(_fishIndex);
        FishManager.SetFishCount(_fishIndex, (Count + 1));

        // Fish 24 also counts toward a hidden quest while that quest's state is -1; the toast
        // shows the catch count against 7.
        if(_fishIndex == 24 && NomalQuestTalk.HIDDENQUEST_STATE_35 == -1)
        {
            GlobalToast.Instance.ShowGlobalToast(121, "장어 획득 : " + FishManager.GetFishCount(24) + "/" + 7, "purple");
        }

        // QUEST_STATE_05 is matched by absolute value against the fish's flow index. The -1 maps
        // flow index 1 to the first entry of the quest tables.
        if (Mathf.Abs(QuestTalkManager.QUEST_STATE_05) == QuestText.GetFishFlowIndex(_fishIndex))
        {
            GlobalToast.Instance.ShowGlobalToast(121, (QuestText.str_FishQuestName[QuestText.GetFishFlowIndex(_fishIndex) - 1] + " 낚기 : " + (Count + 1) + "/" + QuestText.iFishCollectQuestValue[QuestText.GetFishFlowIndex(_fishIndex) - 1])
                , "purple");
        }

        // Checked for every catch. The quest notice appears only on the catch that reaches the
        // target exactly, for example the 5th catch when the target is 5.
        if((Count + 1) == QuestText.iFishCollectQuestValue[QuestText.GetFishFlowIndex(_fishIndex) - 1])
        {
            _myCharacter._myPlayer.g_QuestNewNotice.SetActive(true);
        }

        // Popup grade follows the index range: 1–4 give grade 1, 21–27 grade 2, 41–46 grade 3,
        // 61–62 grade 4 and 81 grade 5. The vector sets the sprite's pixel size. Indices not
        // listed set no popup content.
        switch (_fishIndex)
        {
            case 1:
                InitReward("송사리", "길이 : " + _fishLenth + "cm", 1, "fish_01", new Vector2(94f, 29f));
                break;
            case 2:
                InitReward("미꾸라지", "길이 : " + _fishLenth + "cm", 1, "fish_02", new Vector2(104f, 78f));
                break;
            case 3:
                InitReward("붕어", "길이 : " + _fishLenth + "cm", 1, "fish_03", new Vector2(95f, 60f));
                break;
            case 4:
                InitReward("멸치", "길이 : " + _fishLenth + "cm", 1, "fish_04", new Vector2(99f, 25f));
                break;
            case 21:
                InitReward("가리비", "길이 : " + _fishLenth + "cm", 2, "fish_21", new Vector2(73f, 70f));
                break;
            case 22:
                InitReward("키조개", "길이 : " + _fishLenth + "cm", 2, "fish_22", new Vector2(88, 81));
                break;
            case 23:
                InitReward("메기", "길이 : " + _fishLenth + "cm", 2, "fish_23", new Vector2(108, 63));
                break;
            case 24:
                InitReward("장어", "길이 : " + _fishLenth + "cm", 2, "fish_24", new Vector2(107, 55));
                break;
            case 25:
                InitReward("배스", "길이 : " + _fishLenth + "cm", 2, "fish_25", new Vector2(117, 48));
                break;
            case 26:
                InitReward("복어", "길이 : " + _fishLenth + "cm", 2, "fish_26", new Vector2(104, 58));
                break;
            case 27:
                InitReward("꽁치", "길이 : " + _fishLenth + "cm", 2, "fish_27", new Vector2(138, 26));
                break;
            case 41:
                InitReward("전복", "길이 : " + _fishLenth + "cm", 3, "fish_41", new Vector2(68, 61));
                break;
            case 42:
                InitReward("왕소라", "길이 : " + _fishLenth + "cm", 3, "fish_42", new Vector2(84, 62));
                break;
            case 43:
                InitReward("가물치", "길이 : " + _fishLenth + "cm", 3, "fish_43", new Vector2(130, 29));
                break;
            case 44:
                InitReward("감성돔", "길이 : " + _fishLenth + "cm", 3, "fish_44", new Vector2(111, 69));
                break;
            case 45:
                InitReward("가오리", "길이 : " + _fishLenth + "cm", 3, "fish_45", new Vector2(95, 79));
                break;
            case 46:
                InitReward("참치", "길이 : " + _fishLenth + "cm", 3, "fish_46", new Vector2(131, 44));
                break;
            case 61:
                InitReward("개복치", "길이 : " + _fishLenth + "cm", 4, "fish_61", new Vector2(79, 92));
                break;
            case 62:
                InitReward("철갑상어", "길이 : " + _fishLenth + "cm", 4, "fish_62", new Vector2(127, 67));
                break;
            case 81:
                InitReward("청상아리", "길이 : " + _fishLenth + "cm", 5, "fish_81", new Vector2(139, 53));
                break;
        }
    }

    /// <summary>
    /// Switches the shared reward popup to its fish layout by hiding the recipe and item groups.
    /// The frame sprite comes from the grade.
    /// </summary>
    public void InitReward(string _itemName, string _itemDetail, int _itemGrade, string _itemSpriteName, Vector2 ImageSize)
    {
        UIManager.m_UIManager._uIRewardItemManager.lbl_TitleName.text = "낚시 성공!";
        UIManager.m_UIManager._uIRewardItemManager.lbl_ItemName.text = _itemName;
        UIManager.m_UIManager._uIRewardItemManager.lbl_ItemDetail.text = _itemDetail;

        UIManager.m_UIManager._uIRewardItemManager.g_Recipe.SetActive(false);
        UIManager.m_UIManager._uIRewardItemManager.g_Item.SetActive(false);
        UIManager.m_UIManager._uIRewardItemManager.g_Fish.SetActive(true);

        UIManager.m_UIManager._uIRewardItemManager.sprite_FishBG.spriteName = UIRewardItemManager.GetItemBgName(_itemGrade);
        UIManager.m_UIManager._uIRewardItemManager.sprite_FishImage.spriteName = _itemSpriteName;
        UIManager.m_UIManager._uIRewardItemManager.sprite_FishImage.width = (int)ImageSize.x;
        UIManager.m_UIManager._uIRewardItemManager.sprite_FishImage.height = (int)ImageSize.y;
    }

    /// <summary>
    /// Advances the direction timer. When the timer reaches the current interval, it resets and a
    /// new interval is drawn for the grade. The fish notice then flashes for 0.22 seconds, and a
    /// random direction is scheduled 0.26 seconds later.
    /// </summary>
    void FishPatten()
    {
        fFishingDirTime += Time.deltaTime;

        // A change resets the timer to zero, so while the interval is above zero, later passes of
        // this loop cannot fire again and at most one change happens per frame.
        for(int i = 0; i < 185; i++)
        {
            if(fFishingDirTime >= fFishingChangeTime)
            {
                fFishingDirTime = 0f;
                if (WaterManager.GetFishGrade(WaterManager.m_iCurrentFishIndex) == 1)
                {
                    fFishingChangeTime = UnityEngine.Random.Range(1.533f, 3.411f);
                }
                else if (WaterManager.GetFishGrade(WaterManager.m_iCurrentFishIndex) == 2)
                {
                    fFishingChangeTime = UnityEngine.Random.Range(1.333f, 3.111f);
                }
                else if (WaterManager.GetFishGrade(WaterManager.m_iCurrentFishIndex) == 3)
                {
                    fFishingChangeTime = UnityEngine.Random.Range(1.111f, 2.666f);
                }
                else if (WaterManager.GetFishGrade(WaterManager.m_iCurrentFishIndex) == 4)
                {
                    fFishingChangeTime = UnityEngine.Random.Range(0.888f, 2.233f);
                }
                else if (WaterManager.GetFishGrade(WaterManager.m_iCurrentFishIndex) == 5)
                {
                    fFishingChangeTime = UnityEngine.Random.Range(0.766f, 1.855f);
                }

                g_FishNotice.SetActive(true);
                Invoke("SetFishNotice", 0.22f);
                Invoke("SetFishDirChange", 0.26f);
            }
        }
    }

    void SetFishNotice()
    {
        g_FishNotice.SetActive(false);
    }

    void SetFishDirChange()
    {
        // Either direction has equal odds, so after a notice the fish may keep its current
        // heading.
        int Rand = UnityEngine.Random.Range(0, 2);

        if(Rand == 0)
        {
            bFishMoveRight = false;
        }
        else if(Rand == 1)
        {
            bFishMoveRight = true;
        }
    }
}
