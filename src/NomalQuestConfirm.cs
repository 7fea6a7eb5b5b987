/*
 * Handles the confirm button of an NPC talk window: on a click it completes the quest or service
 * chosen by Index, then closes the window. Most cases check the player's stock of some resource,
 * take the required amount, mark the quest final in NomalQuestTalk's static state and pay out
 * through UI_QuestRewardManager. The hidden quests (11, 33 to 36) run in two steps: the first
 * confirm marks them with a badge, and a later confirm completes them. When a requirement is
 * missing, most cases show a red toast and return early, so the window stays open. OnDisable lets
 * the NPC linked through _npcManager start moving again.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using System;


/// <summary>
/// Placed on a talk window's confirm control; Index and TalkType are set per window and together
/// pick the behaviour in SetClcik.
/// </summary>
public class NomalQuestConfirm : MonoBehaviour
{
    /// <summary>
    /// Selects the switch case in SetClcik. An Index that matches no case skips straight to closing
    /// the window.
    /// </summary>
    public int Index;
    /// <summary>
    /// Only the hidden-quest cases read this; they act only when it equals TALK_TYPE.TYPE_QUEST.
    /// </summary>
    public int TalkType; // 1 : quest / 2 : dialog 

    /// <summary>
    /// The talk window that SetClcik hides once a case finishes without returning early.
    /// </summary>
    public GameObject g_Window;

    /// <summary>
    /// The cases below overwrite these with GameObject.Find each time they complete, so any value
    /// set in the inspector is replaced.
    /// </summary>
    public FieldManager01 _fieldManager01;
    public FieldManager02 _fieldManager02;
    public FieldManager03 _fieldManager03;

    public FieldManager51 _fieldManager51;
    public FieldManager52 _fieldManager52;
    public FieldManager53 _fieldManager53;

    public FieldManager201 _dungeonManager201;
    public FieldManager202 _dungeonManager202;
    public FieldManager203 _dungeonManager203;

    /// <summary>
    /// Receives the reward values for every completed quest. Each case passes its own six integers.
    /// </summary>
    public UI_QuestRewardManager _questRewardManager;

    /// <summary>
    /// Used to take gold for the paid heal and to grant jewels for the invite reward.
    /// </summary>
    public CommonInfo _commonInfo;

    /// <summary>
    /// OnDisable reads the NPC mover through this reference.
    /// </summary>
    public NpcManager _npcManager;

    /// <summary>
    /// Found lazily by name the first time a village quest case needs it, then reused on later
    /// clicks.
    /// </summary>
    private VillageManager01 _villageManager01;

    /// <summary>
    /// Click entry point; all of the logic is in SetClcik.
    /// </summary>
    void OnClick()
    {
        SetClcik();
    }

    /// <summary>
    /// Runs one case per Index. Any case that returns early skips the last two lines, so the window
    /// stays open and NpcManager.m_bTalkState stays set. Every other path, including the hidden
    /// quests when their check fails, closes the window.
    /// </summary>
    private void SetClcik()
    {
        // Cases 11, 33, 34, 35 and 36 share one state machine. NONE moves to BADGE on the first
        // confirm, and BADGE moves to FINAL on a confirm made while the requirement is met. In
        // FINAL no branch matches, so a confirm just closes the window.
        switch (Index)
        {
            // 히든퀘스트
            case 11:

                // A dialog-type talk on a hidden-quest index changes nothing and only closes the
                // window.
                if (TalkType == (int)TALK_TYPE.TYPE_QUEST)
                {
                    // Looked up only while the cached reference is null, so repeated clicks avoid
                    // another scene search.
                    if(_villageManager01 == null)
                        if (GameObject.Find("VillageManager01") != null)
                            _villageManager01 = GameObject.Find("VillageManager01").GetComponent<VillageManager01>();

                    // The first confirm always moves the quest to BADGE, whether or not the player
                    // can finish it yet. Only the notice style depends on the current count.
                    if (NomalQuestTalk.HIDDENQUEST_STATE_11 == (int)NOMALQUEST_STATE.STATE_NONE)
                    {
                        NomalQuestTalk.HIDDENQUEST_STATE_11 = (int)NOMALQUEST_STATE.STATE_BADGE;
                        // Uses the same threshold as the completion branch below. With 20 of rock
                        // kind 3 the enabled notice shows. With 10 the disabled notice shows and
                        // the new-quest image is switched on.
                        if (RockManager.GetRockCount(3) >= 19)
                        {
                            _villageManager01.SetQuestNoticeENABLE(Index);
                        }
                        else
                        {
                            _villageManager01.SetQuestNoticeDISABLE(Index);
                            // The new-quest image is switched on only in this branch, when the
                            // requirement is not yet met.
                            MyCharacter.m_myCharacter.g_QuestNewImage.SetActive(true);
                        }
                    }
                    else if (NomalQuestTalk.HIDDENQUEST_STATE_11 == (int)NOMALQUEST_STATE.STATE_BADGE)
                    {
                        // The count is checked again because it may have changed since the badge
                        // was given. If it is still short, the state stays BADGE and the window
                        // just closes.
                        if (RockManager.GetRockCount(3) >= 19)
                        {
                            // Deducts by writing back the current count minus the cost. For
                            // example, 25 becomes 6.
                            RockManager.SetRockCount(3, RockManager.GetRockCount(3) - 19);
                            NomalQuestTalk.HIDDENQUEST_STATE_11 = (int)NOMALQUEST_STATE.STATE_FINAL;
                            // Both notice arrays are indexed by the quest Index, so they must have
                            // at least Index + 1 entries.
                            _villageManager01.g_NPCQuestNotice_DISABLE[Index].SetActive(false);
                            _villageManager01.g_NPCQuestNotice_ENABLE[Index].SetActive(false);
                            // The quest moves to FINAL before the reward is granted.
                            _questRewardManager.SetQuestReward(150, 0, 6, 4, 0, 0);
                        }
                    }
                }

                break;

            // 히든퀘스트
            case 33:

                if (TalkType == (int)TALK_TYPE.TYPE_QUEST)
                {
                    if (_villageManager01 == null)
                        if (GameObject.Find("VillageManager01") != null)
                            _villageManager01 = GameObject.Find("VillageManager01").GetComponent<VillageManager01>();

                    // Same two-step flow as quest 11. The requirement here is 12 of etc item
                    // INDEX_ITEM_67.
                    if (NomalQuestTalk.HIDDENQUEST_STATE_33 == (int)NOMALQUEST_STATE.STATE_NONE)
                    {
                        NomalQuestTalk.HIDDENQUEST_STATE_33 = (int)NOMALQUEST_STATE.STATE_BADGE;
                        if (PlayerEtcItemManager.GetEtcItemIndex((int)ITEMINDEX.INDEX_ITEM_67) >= 12)
                        {
                            _villageManager01.SetQuestNoticeENABLE(Index);
                        }
                        else
                        {
                            _villageManager01.SetQuestNoticeDISABLE(Index);
                            MyCharacter.m_myCharacter.g_QuestNewImage.SetActive(true);
                        }
                    }
                    else if (NomalQuestTalk.HIDDENQUEST_STATE_33 == (int)NOMALQUEST_STATE.STATE_BADGE)
                    {
                        if (PlayerEtcItemManager.GetEtcItemIndex((int)ITEMINDEX.INDEX_ITEM_67) >= 12)
                        {
                            // Takes the 12 items only in the completion branch; getting the badge
                            // costs nothing.
                            PlayerEtcItemManager.SetEtcItemIndex((int)ITEMINDEX.INDEX_ITEM_67, PlayerEtcItemManager.GetEtcItemIndex((int)ITEMINDEX.INDEX_ITEM_67) - 12);
                            NomalQuestTalk.HIDDENQUEST_STATE_33 = (int)NOMALQUEST_STATE.STATE_FINAL;
                            _villageManager01.g_NPCQuestNotice_DISABLE[Index].SetActive(false);
                            _villageManager01.g_NPCQuestNotice_ENABLE[Index].SetActive(false);
                            _questRewardManager.SetQuestReward(200, 0, 8, 6, 0, 0);
                        }
                    }
                }

                break;


            // 히든퀘스트
            case 34:

                if (TalkType == (int)TALK_TYPE.TYPE_QUEST)
                {
                    if (_villageManager01 == null)
                        if (GameObject.Find("VillageManager01") != null)
                            _villageManager01 = GameObject.Find("VillageManager01").GetComponent<VillageManager01>();

                    // Same two-step flow, checked against tree count kind 4 with a threshold of
                    // 15.
                    if (NomalQuestTalk.HIDDENQUEST_STATE_34 == (int)NOMALQUEST_STATE.STATE_NONE)
                    {
                        NomalQuestTalk.HIDDENQUEST_STATE_34 = (int)NOMALQUEST_STATE.STATE_BADGE;
                        if (TreeManager.GetTreeCount(4) >= 15)
                        {
                            _villageManager01.SetQuestNoticeENABLE(Index);
                        }
                        else
                        {
                            _villageManager01.SetQuestNoticeDISABLE(Index);
                            MyCharacter.m_myCharacter.g_QuestNewImage.SetActive(true);
                        }
                    }
                    else if (NomalQuestTalk.HIDDENQUEST_STATE_34 == (int)NOMALQUEST_STATE.STATE_BADGE)
                    {
                        if (TreeManager.GetTreeCount(4) >= 15)
                        {
                            TreeManager.SetTreeCount(4, TreeManager.GetTreeCount(4) - 15);
                            NomalQuestTalk.HIDDENQUEST_STATE_34 = (int)NOMALQUEST_STATE.STATE_FINAL;
                            _villageManager01.g_NPCQuestNotice_DISABLE[Index].SetActive(false);
                            _villageManager01.g_NPCQuestNotice_ENABLE[Index].SetActive(false);
                            _questRewardManager.SetQuestReward(250, 0, 8, 6, 0, 0);
                        }
                    }
                }

                break;


            // 히든퀘스트 - 레드스네이크 7마리 
            case 35:

                if (TalkType == (int)TALK_TYPE.TYPE_QUEST)
                {
                    if (_villageManager01 == null)
                        if (GameObject.Find("VillageManager01") != null)
                            _villageManager01 = GameObject.Find("VillageManager01").GetComponent<VillageManager01>();

                    // Same two-step flow, checked against fish kind 24 with a threshold of 7.
                    if (NomalQuestTalk.HIDDENQUEST_STATE_35 == (int)NOMALQUEST_STATE.STATE_NONE)
                    {
                        NomalQuestTalk.HIDDENQUEST_STATE_35 = (int)NOMALQUEST_STATE.STATE_BADGE;
                        if (FishManager.GetFishCount(24) >= 7)
                        {
                            _villageManager01.SetQuestNoticeENABLE(Index);
                        }
                        else
                        {
                            _villageManager01.SetQuestNoticeDISABLE(Index);
                            MyCharacter.m_myCharacter.g_QuestNewImage.SetActive(true);
                        }
                    }
                    else if (NomalQuestTalk.HIDDENQUEST_STATE_35 == (int)NOMALQUEST_STATE.STATE_BADGE)
                    {
                        if (FishManager.GetFishCount(24) >= 7)
                        {
                            FishManager.SetFishCount(24, FishManager.GetFishCount(24) - 7);
                            NomalQuestTalk.HIDDENQUEST_STATE_35 = (int)NOMALQUEST_STATE.STATE_FINAL;
                            _villageManager01.g_NPCQuestNotice_DISABLE[Index].SetActive(false);
                            _villageManager01.g_NPCQuestNotice_ENABLE[Index].SetActive(false);
                            _questRewardManager.SetQuestReward(550, 0, 15, 8, 0, 0);
                        }
                    }
                }

                break;



            // 히든퀘스트 - 강화재료 세뿔사슴뿔 8개 
            case 36:

                if (TalkType == (int)TALK_TYPE.TYPE_QUEST)
                {
                    if (_villageManager01 == null)
                        if (GameObject.Find("VillageManager01") != null)
                            _villageManager01 = GameObject.Find("VillageManager01").GetComponent<VillageManager01>();

                    // Same two-step flow, checked against etc item INDEX_ITEM_65 with a threshold
                    // of 8.
                    if (NomalQuestTalk.HIDDENQUEST_STATE_36 == (int)NOMALQUEST_STATE.STATE_NONE)
                    {
                        NomalQuestTalk.HIDDENQUEST_STATE_36 = (int)NOMALQUEST_STATE.STATE_BADGE;
                        if (PlayerEtcItemManager.GetEtcItemIndex((int)ITEMINDEX.INDEX_ITEM_65) >= 8)
                        {
                            _villageManager01.SetQuestNoticeENABLE(Index);
                        }
                        else
                        {
                            _villageManager01.SetQuestNoticeDISABLE(Index);
                            MyCharacter.m_myCharacter.g_QuestNewImage.SetActive(true);
                        }
                    }
                    else if (NomalQuestTalk.HIDDENQUEST_STATE_36 == (int)NOMALQUEST_STATE.STATE_BADGE)
                    {
                        if (PlayerEtcItemManager.GetEtcItemIndex((int)ITEMINDEX.INDEX_ITEM_65) >= 8)
                        {
                            PlayerEtcItemManager.SetEtcItemIndex((int)ITEMINDEX.INDEX_ITEM_65, PlayerEtcItemManager.GetEtcItemIndex((int)ITEMINDEX.INDEX_ITEM_65) - 8);
                            NomalQuestTalk.HIDDENQUEST_STATE_36 = (int)NOMALQUEST_STATE.STATE_FINAL;
                            _villageManager01.g_NPCQuestNotice_DISABLE[Index].SetActive(false);
                            _villageManager01.g_NPCQuestNotice_ENABLE[Index].SetActive(false);
                            _questRewardManager.SetQuestReward(150, 0, 6, 5, 0, 0);
                        }
                    }
                }

                break;


            // 붕어 5마리 가져오기 
            case 14:

                // Normal quests check a count, take it, hide the NPC's notice, set the quest state
                // to FINAL, grant the reward, then play a sound and show a toast. This case does
                // not read NOMALQUEST_STATE_14 first.
                if (FishManager.GetFishCount(3) >= 5)
                {
                    // The field manager is found by name on every completion rather than cached,
                    // so it must exist in the current scene.
                    _fieldManager02 = GameObject.Find("FieldManager02").GetComponent<FieldManager02>();
                    _fieldManager02.g_Npc14QuestNotice.SetActive(false);
                    NomalQuestTalk.NOMALQUEST_STATE_14 = (int)NOMALQUEST_STATE.STATE_FINAL;
                    _questRewardManager.SetQuestReward(130, 800, 0, 2, 0, 142);
                    Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("itembuy");
                    // Five fish of kind 3 are taken after the reward is granted. With 7 in stock,
                    // 2 remain.
                    FishManager.SetFishCount(3, FishManager.GetFishCount(3) - 5);

                    GlobalToast.Instance.ShowGlobalToast((int)PLAYER_TYPE.MY_PLAYER, "퀘스트 완료!!", "blue");
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast((int)PLAYER_TYPE.MY_PLAYER, "붕어가 부족합니다", "red");
                    // Returning here skips the window close, so the player can try again.
                    return;
                }

                break;

            // 소나무 25개 가져오기 
            case 16:

                // Tree kind 3 is shared with case 22. With 30 in stock, finishing this quest
                // leaves 5, which is below case 22's threshold of 13.
                if (TreeManager.GetTreeCount(3) >= 25)
                {
                    _fieldManager52 = GameObject.Find("FieldManager52").GetComponent<FieldManager52>();
                    _fieldManager52.g_Npc16QuestNotice.SetActive(false);
                    NomalQuestTalk.NOMALQUEST_STATE_16 = (int)NOMALQUEST_STATE.STATE_FINAL;
                    TreeManager.SetTreeCount(3, TreeManager.GetTreeCount(3) - 25);
                    _questRewardManager.SetQuestReward(200, 1000, 0, 10, 0, 0);
                    Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("itembuy");

                    GlobalToast.Instance.ShowGlobalToast((int)PLAYER_TYPE.MY_PLAYER, "퀘스트 완료!!", "blue");

                    // Completing this quest also swaps the bridge objects in FieldManager52,
                    // turning the on version on and the off version off.
                    _fieldManager52.g_Bridge_On.SetActive(true);
                    _fieldManager52.g_Birdge_Off.SetActive(false);
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast((int)PLAYER_TYPE.MY_PLAYER, "소나무가 부족합니다", "red");
                    return;
                }

                break;
            // 왕눈이날개 10개 가져오기
            case 15:

                // Etc item 13 is read by raw index here, unlike the hidden quests, which use
                // ITEMINDEX values.
                if (PlayerEtcItemManager.GetEtcItemIndex(13) >= 10)
                {
                    // Found under the name DungeonManager201 but read as a FieldManager201
                    // component.
                    _dungeonManager201 = GameObject.Find("DungeonManager201").GetComponent<FieldManager201>();
                    _dungeonManager201.g_Npc15QuestNotice.SetActive(false);
                    NomalQuestTalk.NOMALQUEST_STATE_15 = (int)NOMALQUEST_STATE.STATE_FINAL;
                    PlayerEtcItemManager.SetEtcItemIndex(13, PlayerEtcItemManager.GetEtcItemIndex(13) - 10);
                    _questRewardManager.SetQuestReward(400, 3500, 0, 5, 0, 32);
                    Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("itembuy");

                    GlobalToast.Instance.ShowGlobalToast((int)PLAYER_TYPE.MY_PLAYER, "퀘스트 완료!!", "blue");
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast((int)PLAYER_TYPE.MY_PLAYER, "왕눈이날개가 부족합니다", "red");
                    return;
                }

                break;
            // 보석 무료 충전 - 남나라용 
            case 17:

                // A value of 1 or more means the free-jewel cooldown is still running, so only a
                // toast is shown. This case never returns early, so the window closes on every
                // branch.
                if (NpcManager.m_fTempFreeJewelTime >= 1.0f)
                {
                    GlobalToast.Instance.ShowGlobalToast((int)PLAYER_TYPE.MY_PLAYER, "영화감독이 통화 중입니다\n잠시 후 시도해주세요", "red");
                }
                else if (Advertisement.IsReady("rewardedVideoZone"))
                {
                    // Show is asynchronous. The window closes right after this call, before the
                    // video ends, and the callback runs later.
                    Advertisement.Show("rewardedVideoZone", new ShowOptions
                    {
                        pause = true,
                        resultCallback = result =>
                        {
                            // A skipped or failed video grants nothing and leaves the cooldown
                            // unset.
                            if (result != ShowResult.Finished)
                                return;
                            // Only sets the reward type and the 400 cooldown; no jewel is added in
                            // this callback. The same value is copied into both NpcManager timers.
                            Advertisement.m_iUnityadsRewardType = (int)ADVERTISEMENT_REWARD_TYPE.REWARD_TYPE_FREEJEWEL;
                            NpcManager.m_fTempFreeJewelTime = 400f;
                            NpcManager.FREE_JEWEL_TIME = NpcManager.m_fTempFreeJewelTime;
                        }
                    });
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast((int)PLAYER_TYPE.MY_PLAYER, "광고가 매진되었습니다\n나중에 시도해주세요!", "red");
                }

                break;
            // 음식 숙련도 달성 보상 대화
            case 18:

                // The requirement is a food-making level of at least 3, and nothing is consumed.
                if (FoodManager.FOODMAKE_LEVEL >= 3)
                {
                    if (_villageManager01 == null)
                        if (GameObject.Find("VillageManager01") != null)
                            _villageManager01 = GameObject.Find("VillageManager01").GetComponent<VillageManager01>();

                    // Uses the village notice arrays at slot 18, the same slot as this case's
                    // Index.
                    _villageManager01.g_NPCQuestNotice_DISABLE[18].SetActive(false);
                    _villageManager01.g_NPCQuestNotice_ENABLE[18].SetActive(false);
                    NomalQuestTalk.NOMALQUEST_STATE_18 = (int)NOMALQUEST_STATE.STATE_FINAL;
                    _questRewardManager.SetQuestReward(100, 1100, 0, 3, 0, 44);
                    Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("itembuy");

                    GlobalToast.Instance.ShowGlobalToast((int)PLAYER_TYPE.MY_PLAYER, "퀘스트 완료!!", "blue");
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast((int)PLAYER_TYPE.MY_PLAYER, "요리 숙련도가 낮습니다", "red");
                    return;
                }

                break;

            // 개굴이의 뒷다리 5개 가져오기 
            case 21:

                // Five of etc item 2 are required and taken on completion.
                if (PlayerEtcItemManager.GetEtcItemIndex(2) >= 5)
                {
                    _fieldManager01 = GameObject.Find("FieldManager01").GetComponent<FieldManager01>();
                    _fieldManager01.g_Npc21QuestNotice.SetActive(false);
                    NomalQuestTalk.NOMALQUEST_STATE_21 = (int)NOMALQUEST_STATE.STATE_FINAL;
                    PlayerEtcItemManager.SetEtcItemIndex(2, PlayerEtcItemManager.GetEtcItemIndex(2) - 5);
                    _questRewardManager.SetQuestReward(150, 950, 0, 3, 0, 141);
                    Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("itembuy");

                    GlobalToast.Instance.ShowGlobalToast((int)PLAYER_TYPE.MY_PLAYER, "퀘스트 완료!!", "blue");
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast((int)PLAYER_TYPE.MY_PLAYER, "개굴이다리가 부족합니다", "red");
                    return;
                }

                break;

            // 뿔독날갯짓을 가진 눈알왕모기 퇴치 퀘스트 
            case 20:

                // Eight of etc item 6 are required and taken on completion.
                if (PlayerEtcItemManager.GetEtcItemIndex(6) >= 8)
                {
                    _fieldManager03 = GameObject.Find("FieldManager03").GetComponent<FieldManager03>();
                    _fieldManager03.g_Npc20QuestNotice.SetActive(false);
                    NomalQuestTalk.NOMALQUEST_STATE_20 = (int)NOMALQUEST_STATE.STATE_FINAL;
                    PlayerEtcItemManager.SetEtcItemIndex(6, PlayerEtcItemManager.GetEtcItemIndex(6) - 8);
                    _questRewardManager.SetQuestReward(250, 1400, 0, 3, 0, 141);
                    Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("itembuy");

                    GlobalToast.Instance.ShowGlobalToast((int)PLAYER_TYPE.MY_PLAYER, "퀘스트 완료!!", "blue");
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast((int)PLAYER_TYPE.MY_PLAYER, "뿔독발톱이 부족합니다", "red");
                    return;
                }

                break;

            // 천벌나무 퇴치 퀘스트 - 소나무 13마리 가져오기 
            case 22:

                // Thirteen of tree kind 3 are taken, the same stock case 16 uses.
                if (TreeManager.GetTreeCount(3) >= 13)
                {
                    _fieldManager03 = GameObject.Find("FieldManager03").GetComponent<FieldManager03>();
                    _fieldManager03.g_Npc22QuestNotice.SetActive(false);
                    NomalQuestTalk.NOMALQUEST_STATE_22 = (int)NOMALQUEST_STATE.STATE_FINAL;
                    TreeManager.SetTreeCount(3, TreeManager.GetTreeCount(3) - 13);
                    _questRewardManager.SetQuestReward(220, 1500, 0, 3, 0, 141);
                    Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("itembuy");

                    GlobalToast.Instance.ShowGlobalToast((int)PLAYER_TYPE.MY_PLAYER, "퀘스트 완료!!", "blue");
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast((int)PLAYER_TYPE.MY_PLAYER, "소나무가 부족합니다", "red");
                    return;
                }

                break;

            // 붉은근육거미 퇴치 퀘스트 - 낙봉이기름 11개 가져오기 
            case 19:

                // Eleven of etc item 7 are required and taken on completion.
                if (PlayerEtcItemManager.GetEtcItemIndex(7) >= 11)
                {
                    _fieldManager51 = GameObject.Find("FieldManager51").GetComponent<FieldManager51>();
                    _fieldManager51.g_Npc19QuestNotice.SetActive(false);
                    NomalQuestTalk.NOMALQUEST_STATE_19 = (int)NOMALQUEST_STATE.STATE_FINAL;
                    PlayerEtcItemManager.SetEtcItemIndex(7, PlayerEtcItemManager.GetEtcItemIndex(7) - 11);
                    _questRewardManager.SetQuestReward(280, 1800, 0, 4, 0, 140);
                    Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("itembuy");

                    GlobalToast.Instance.ShowGlobalToast((int)PLAYER_TYPE.MY_PLAYER, "퀘스트 완료!!", "blue");
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast((int)PLAYER_TYPE.MY_PLAYER, "낙봉이기름이 부족합니다", "red");
                    return;
                }

                break;

            // 철광석 17개 가져오기
            case 23:

                // Seventeen of rock kind 5 are required and taken on completion.
                if (RockManager.GetRockCount(5) >= 17)
                {
                    _dungeonManager202 = GameObject.Find("DungeonManager202").GetComponent<FieldManager202>();
                    _dungeonManager202.g_Npc23QuestNotice.SetActive(false);
                    NomalQuestTalk.NOMALQUEST_STATE_23 = (int)NOMALQUEST_STATE.STATE_FINAL;
                    RockManager.SetRockCount(5, RockManager.GetRockCount(5) - 17);
                    _questRewardManager.SetQuestReward(590, 5500, 0, 5, 0, 142);
                    Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("itembuy");

                    GlobalToast.Instance.ShowGlobalToast((int)PLAYER_TYPE.MY_PLAYER, "퀘스트 완료!!", "blue");
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast((int)PLAYER_TYPE.MY_PLAYER, "철이 부족합니다", "red");
                    return;
                }

                break;


            // 전복 2개 가져오기
            case 24:

                // Two of fish kind 41 are required and taken on completion.
                if (FishManager.GetFishCount(41) >= 2)
                {
                    _dungeonManager202 = GameObject.Find("DungeonManager202").GetComponent<FieldManager202>();
                    _dungeonManager202.g_Npc24QuestNotice.SetActive(false);
                    NomalQuestTalk.NOMALQUEST_STATE_24 = (int)NOMALQUEST_STATE.STATE_FINAL;
                    FishManager.SetFishCount(41, FishManager.GetFishCount(41) - 2);
                    _questRewardManager.SetQuestReward(570, 3500, 0, 6, 0, 142);
                    Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("itembuy");

                    GlobalToast.Instance.ShowGlobalToast((int)PLAYER_TYPE.MY_PLAYER, "퀘스트 완료!!", "blue");
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast((int)PLAYER_TYPE.MY_PLAYER, "전복이 부족합니다", "red");
                    return;
                }

                break;

            // 서큐버스퀸 1마리 처치
            case 25:

                // Reads a kill counter kept in NomalQuestTalk; nothing is consumed when the quest
                // completes.
                if(NomalQuestTalk.NOMALQUEST_KILLCNT_25 >= 1)
                {
                    _dungeonManager203 = GameObject.Find("DungeonManager203").GetComponent<FieldManager203>();
                    _dungeonManager203.g_Npc25QuestNotice.SetActive(false);
                    NomalQuestTalk.NOMALQUEST_STATE_25 = (int)NOMALQUEST_STATE.STATE_FINAL;
                    _questRewardManager.SetQuestReward(700, 7500, 0, 7, 0, 144);
                    Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("itembuy");

                    GlobalToast.Instance.ShowGlobalToast((int)PLAYER_TYPE.MY_PLAYER, "퀘스트 완료!!", "blue");
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast((int)PLAYER_TYPE.MY_PLAYER, "서큐버스퀸을 퇴치하세요", "red");
                    return;
                }

                break;

            
            // 사망 경험 후 - 진리군 대화
            case 31:

                // Players at level 5 or below are healed for free to the HP value from PlayerInfo.
                if (myPlayer.TempPlayerLevel <= 5)
                {
                    GlobalToast.Instance.ShowGlobalToast((int)PLAYER_TYPE.MY_PLAYER, "회복 완료!!", "blue");

                    MyCharacter.m_myCharacter._myPlayer.SetHp(PlayerInfo.GetPlayerHP());
                }
                else if (Global.MY_GOLD >= (int)GOLD.GOLD_DEATHHEAL)
                {
                    Sound_Effect_Seven.Instance.SOUNDPLAY_EFFECT("deduct_mileage");

                    GlobalToast.Instance.ShowGlobalToast((int)PLAYER_TYPE.MY_PLAYER, "회복 완료!!", "blue");

                    // The cost is passed as a negative amount, so SetGold subtracts it.
                    _commonInfo.SetGold(-(int)GOLD.GOLD_DEATHHEAL);

                    MyCharacter.m_myCharacter._myPlayer.SetHp(PlayerInfo.GetPlayerHP());
                }
                else
                {
                    GlobalToast.Instance.ShowGlobalToast((int)PLAYER_TYPE.MY_PLAYER, "골드가 부족합니다", "red");
                    return;
                }

                break;

            
            // 앱친구 초대하기
            case 32:

                // The invite call runs on every confirm. The jewel reward after it is granted only
                // while the stored flag is 0.
                AndroidManager.Instance._InviteKaKaoFriend();

                if (INVITE_REWARD_FLAG == 0)
                {
                    InviteRewardJewel();
                }


                break;


        }

        // Reached by every case that does not return early, and by an Index that matches no case.
        g_Window.SetActive(false);

        // Clears the shared talk flag so the NPC talk flow can start again.
        NpcManager.m_bTalkState = false;
    }
    
    /// <summary>
    /// Sets the flag before granting jewels, so later confirms of case 32 skip the reward.
    /// </summary>
    private void InviteRewardJewel()
    {
        INVITE_REWARD_FLAG = 1;

        _commonInfo.SetJewel((int)JEWEL.JEWEL_INVITATION);
    }

    // 앱친구 초대하기 보상 체크용 
    public static int INVITE_REWARD_FLAG
    {
        // Stored in EncryptedPlayerPrefs under its own key, so the value lasts between sessions. 0
        // means the invite reward has not been given, and 1 means it has.
        get { return EncryptedPlayerPrefs.GetInt("INVITE_REWARD_FLAG"); }
        set { EncryptedPlayerPrefs.SetInt("INVITE_REWARD_FLAG", value); }

    }

    /// <summary>
    /// When this component is disabled, the NPC mover is released if one is set. Both movement
    /// flags are set to true and a selection sound plays.
    /// </summary>
    void OnDisable()
    {
        if (_npcManager._npcInfo._npcMove != null)
        {
            _npcManager._npcInfo._npcMove.bMoveState = true;
            _npcManager._npcInfo._npcMove.bPrivateMoveState = true;

            Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("itemSelect");
        }
    }
}
