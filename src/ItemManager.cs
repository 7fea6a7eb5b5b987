/*
 * Turns an item index into a pickup reward. Every call to GetItem plays a coin sound, then a
 * switch on the index does one of several things: it adds gold or jewels, adds one unit to a
 * counter held by the static managers for etc items, use items, rocks or trees, or unlocks a craft
 * recipe. Most branches also pass the character's local position plus an offset and a label to one
 * of the serialized object pools. Quest-related branches may show a toast, or activate the quest
 * notice object on _myPlayer. Counters go through static getters and setters, so each branch reads
 * the count, adds one and writes it back.
 */
using UnityEngine;

public class ItemManager : MonoBehaviour {

    [SerializeField]
	public CommonInfo _commonInfo;

    [SerializeField]
    public myPlayer _myPlayer;

    [SerializeField]
    public ObjectPool _poolGetGold;

    [SerializeField]
    public ObjectPool _poolGetJewel;

    [SerializeField]
    public ObjectPool _poolGetMonster01;

    [SerializeField]
    public ObjectPool _poolGetMonster02;

    [SerializeField]
    public ObjectPool _poolGetMonster03;

    [SerializeField]
    public ObjectPool _poolGetMonster04;

    [SerializeField]
    public ObjectPool _poolGetMonster05;

    [SerializeField]
    public ObjectPool _poolGetMonster06;

    [SerializeField]
    public ObjectPool _poolGetMonster07;

    [SerializeField]
    public ObjectPool _poolGetMonster08;

    [SerializeField]
    public ObjectPool _poolGetMonster09;

    [SerializeField]
    public ObjectPool _poolGetMonster10;

    [SerializeField]
    public ObjectPool _poolGetMonster11;

    [SerializeField]
    public ObjectPool _poolGetMonster12;

    [SerializeField]
    public ObjectPool _poolGetMonster13;

    [SerializeField]
    public ObjectPool _poolGetMonster14;

    [SerializeField]
    public ObjectPool _poolGetMonster15;

    [SerializeField]
    public ObjectPool _poolGetMonster16;

    [SerializeField]
    public ObjectPool _poolGetMonster17;

    [SerializeField]
    public ObjectPool _poolGetMonster18;

    [SerializeField]
    public ObjectPool _poolGetLeater;

    [SerializeField]
    public ObjectPool _poolGetBlade;

    [SerializeField]
    public ObjectPool _poolGetUpProbItem01;

    [SerializeField]
    public ObjectPool _poolGetUpProbItem02;

    [SerializeField]
    public ObjectPool _poolGetBronzeKey;

    [SerializeField]
    public ObjectPool _poolGetUpstone;

    [SerializeField]
    public ObjectPool _poolFatigue;

    //Rock
    [SerializeField]
    public ObjectPool _poolGetCollectRock;

    [SerializeField]
    public ObjectPool _poolGetCollectTree;

    /// <summary>
    /// Scratch fields reused by GetItem: each holds the count read before the increment, so count +
    /// 1 is the new total, and each keeps its last value after the call returns.
    /// </summary>
    int getRockCnt;
    int getTreeCnt;

    /// <summary>
    /// Position of a rock or tree within its group, from 1 to 10: _itemIndex minus 110 for rocks,
    /// minus 130 for trees.
    /// </summary>
    int collectIndex;
    /// <summary>
    /// Amount awarded by the last gold or jewel branch; the jewel branch reuses it for its count.
    /// </summary>
    int iGetGold;

    /// <summary>
    /// Awards the reward for _itemIndex and returns nothing; _itemValue is read only by case 2,
    /// where it is a base added to the random gold. An index with no matching case falls through
    /// the switch, so only the sound plays.
    /// </summary>
    public void GetItem(int _itemIndex,int _itemValue)
    {
        // Played before the switch, so it sounds for every index, including ones with no case and
        // items that are not currency.
        Sound_Effect_Second.Instance.SOUNDPLAY_EFFECT("SFX_Coins");
        switch(_itemIndex)
        {
            //골드획득
            case 1:
                // Gold = capped level + Random.Range(1, 3); the int overload excludes the upper
                // bound, so the bonus is 1 or 2. Example: level 72 is capped to 50, giving 51 or
                // 52 gold.
                int iLevel = myPlayer.TempPlayerLevel;
                if (iLevel >= 50)
                {
                    iLevel = 50; 
                }

                iGetGold = iLevel + UnityEngine.Random.Range(1, 3);

                // The same iGetGold is credited and written into the label, so the number shown
                // matches the amount added.
                _commonInfo.SetGold(iGetGold);
                _poolGetGold.ObjectMake_LABEL (MyCharacter.m_myCharacter.transform.localPosition + new Vector3 (0, 5.2f, -0.35f), true, "+" + iGetGold);
                break;
             //골드획득
             case 2:
                // The level bonus is capped at 15 and raises the top of the random range. Example:
                // _itemValue 10 at level 20 caps to 15, Random.Range(2, 23) yields 2 to 22, so the
                // award is 12 to 32.
                int iBonusLevel = myPlayer.TempPlayerLevel;
                if (iBonusLevel >= 15)
                {
                    iBonusLevel = 15;
                }
                iGetGold = _itemValue + UnityEngine.Random.Range(2, 8 + iBonusLevel);

                _commonInfo.SetGold(iGetGold);
                _poolGetGold.ObjectMake_LABEL (MyCharacter.m_myCharacter.transform.localPosition + new Vector3 (0, 5.2f, -0.35f), true, "+" + iGetGold);
                break;
            //잼획득
            case 5:
                // Jewels: Random.Range(1, 4) gives 1, 2 or 3; neither _itemValue nor the level is
                // used here.
                iGetGold = UnityEngine.Random.Range(1, 4);

                _commonInfo.SetJewel(iGetGold);
                // The jewel label has its own pool but the same offset as the gold label.
                _poolGetJewel.ObjectMake_LABEL (MyCharacter.m_myCharacter.transform.localPosition + new Vector3 (0, 5.2f, -0.35f), true, "+" + iGetGold);
                 break;
           
            //강화석 1개 획득
            case 7:
                // The label text is a fixed x1, not read from the count, so showing it before the
                // increment makes no difference.
                _poolGetUpstone.ObjectMake_LABEL (MyCharacter.m_myCharacter.transform.localPosition + new Vector3 (0, 5.2f, -0.5f), true, "강화석x1");
                // Read-add-write on etc item 140: the stored value is whatever GetEtcItemIndex
                // returned, plus one.
                PlayerEtcItemManager.SetEtcItemIndex (140, PlayerEtcItemManager.GetEtcItemIndex(140) + 1);
                break;
               
            //몬스터부산물 획득
            case 11:
                // Cases 11 to 28 each add one to etc item (_itemIndex - 10) and use monster pool
                // (_itemIndex - 10). For example, case 15 adds to etc item 5 through
                // _poolGetMonster05. Apart from the label text, only the z offset of the label
                // differs between cases.
                _poolGetMonster01.ObjectMake_LABEL (MyCharacter.m_myCharacter.transform.localPosition + new Vector3 (0, 5.2f, -0.5f), true, "뚜벅잎x1");
                PlayerEtcItemManager.SetEtcItemIndex (1, PlayerEtcItemManager.GetEtcItemIndex(1) + 1);
                break;
            case 12:
                _poolGetMonster02.ObjectMake_LABEL (MyCharacter.m_myCharacter.transform.localPosition + new Vector3 (0, 5.2f, -1.5f), true, "개굴이다리x1");
                PlayerEtcItemManager.SetEtcItemIndex (2, PlayerEtcItemManager.GetEtcItemIndex(2) + 1);
                break;
            case 13:
                _poolGetMonster03.ObjectMake_LABEL (MyCharacter.m_myCharacter.transform.localPosition + new Vector3 (0, 5.2f, -1.5f), true, "우드득심장x1");
                PlayerEtcItemManager.SetEtcItemIndex (3, PlayerEtcItemManager.GetEtcItemIndex(3) + 1);

                // The progress toast appears only while hidden quest state 36 is -1. It reads the
                // count after the increment above, so with none held before, the first drop shows
                // 1/8. The target 8 is written here, not read from a table.
                if(NomalQuestTalk.HIDDENQUEST_STATE_36 == -1)
                    GlobalToast.Instance.ShowGlobalToast(121, "우드득심장 획득 : "+ PlayerEtcItemManager.GetEtcItemIndex(3)  + "/" + 8, "purple");
                break;
            case 14:
                _poolGetMonster04.ObjectMake_LABEL (MyCharacter.m_myCharacter.transform.localPosition + new Vector3 (0, 5.2f, -0.5f), true, "불씨x1");
                PlayerEtcItemManager.SetEtcItemIndex (4, PlayerEtcItemManager.GetEtcItemIndex(4) + 1);
                break;
            case 15:
                _poolGetMonster05.ObjectMake_LABEL (MyCharacter.m_myCharacter.transform.localPosition + new Vector3 (0, 5.2f, -1.5f), true, "다일의이빨x1");
                PlayerEtcItemManager.SetEtcItemIndex (5, PlayerEtcItemManager.GetEtcItemIndex(5) + 1);

                // Same pattern for hidden quest state 33, with a fixed target of 12 and etc item
                // 5.
                if(NomalQuestTalk.HIDDENQUEST_STATE_33 == -1)
                    GlobalToast.Instance.ShowGlobalToast(121, "다일의이빨 획득 : "+ PlayerEtcItemManager.GetEtcItemIndex(5)  + "/" + 12, "purple");
                break;
            case 16:
                _poolGetMonster06.ObjectMake_LABEL (MyCharacter.m_myCharacter.transform.localPosition + new Vector3 (0, 5.2f, -1.2f), true, "뿔독발톱x1");
                PlayerEtcItemManager.SetEtcItemIndex (6, PlayerEtcItemManager.GetEtcItemIndex(6) + 1);
                break;

            case 17:
                _poolGetMonster07.ObjectMake_LABEL (MyCharacter.m_myCharacter.transform.localPosition + new Vector3 (0, 5.2f, -1.5f), true, "낙봉이기름x1");
                PlayerEtcItemManager.SetEtcItemIndex (7, PlayerEtcItemManager.GetEtcItemIndex(7) + 1);
                break;
            case 18:
                _poolGetMonster08.ObjectMake_LABEL (MyCharacter.m_myCharacter.transform.localPosition + new Vector3 (0, 5.2f, -1.2f), true, "라미붕대x1");
                PlayerEtcItemManager.SetEtcItemIndex (8, PlayerEtcItemManager.GetEtcItemIndex(8) + 1);
                break;
            case 19:
                _poolGetMonster09.ObjectMake_LABEL(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0, 5.2f, -1.2f), true, "폭시꼬리x1");
                PlayerEtcItemManager.SetEtcItemIndex(9, PlayerEtcItemManager.GetEtcItemIndex(9) + 1);
                break;
            case 20:
                _poolGetMonster10.ObjectMake_LABEL(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0, 5.2f, -1.2f), true, "쟈키가죽x1");
                PlayerEtcItemManager.SetEtcItemIndex(10, PlayerEtcItemManager.GetEtcItemIndex(10) + 1);
                break;
            case 21:
                _poolGetMonster11.ObjectMake_LABEL(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0, 5.2f, -1.5f), true, "몽크머리띠x1");
                PlayerEtcItemManager.SetEtcItemIndex(11, PlayerEtcItemManager.GetEtcItemIndex(11) + 1);
                break;
            case 22:
                _poolGetMonster12.ObjectMake_LABEL(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0, 5.2f, -1.5f), true, "켄토스바늘x1");
                PlayerEtcItemManager.SetEtcItemIndex(12, PlayerEtcItemManager.GetEtcItemIndex(12) + 1);
                break;
            case 23:
                _poolGetMonster13.ObjectMake_LABEL(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0, 5.2f, -1.5f), true, "왕눈이날개x1");
                PlayerEtcItemManager.SetEtcItemIndex(13, PlayerEtcItemManager.GetEtcItemIndex(13) + 1);
                break;
            case 24:
                _poolGetMonster14.ObjectMake_LABEL (MyCharacter.m_myCharacter.transform.localPosition + new Vector3 (0, 5.2f, -1.2f), true, "스컬의뼈x1");
                PlayerEtcItemManager.SetEtcItemIndex (14, PlayerEtcItemManager.GetEtcItemIndex(14) + 1);
                break;
            case 25:
                _poolGetMonster15.ObjectMake_LABEL(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0, 5.2f, -1.75f), true, "해적스컬이빨x1");
                PlayerEtcItemManager.SetEtcItemIndex(15, PlayerEtcItemManager.GetEtcItemIndex(15) + 1);
                break;
            case 26:
                _poolGetMonster16.ObjectMake_LABEL (MyCharacter.m_myCharacter.transform.localPosition + new Vector3 (0, 5.2f, -1.5f), true, "서큐버스뿔x1");
                PlayerEtcItemManager.SetEtcItemIndex (16, PlayerEtcItemManager.GetEtcItemIndex(16) + 1);
                break;
            case 27:
                _poolGetMonster17.ObjectMake_LABEL (MyCharacter.m_myCharacter.transform.localPosition + new Vector3 (-0, 5.2f, -1.75f), true, "인큐버스심장x1");
                PlayerEtcItemManager.SetEtcItemIndex (17, PlayerEtcItemManager.GetEtcItemIndex(17) + 1);
                break;
            case 28:
                _poolGetMonster18.ObjectMake_LABEL (MyCharacter.m_myCharacter.transform.localPosition + new Vector3 (0, 5.2f, -2f), true, "서큐버스퀸영혼x1");
                PlayerEtcItemManager.SetEtcItemIndex (18, PlayerEtcItemManager.GetEtcItemIndex(18) + 1);
                break;
            
            

             //하급가죽획득
             case 61:
                // Leather grades 61, 62 and 63 map to etc items 121, 122 and 123 and share
                // _poolGetLeater. The extra string names the thumbnail passed to
                // ObjectMake_LABEL_THUMB.
                _poolGetLeater.ObjectMake_LABEL_THUMB (MyCharacter.m_myCharacter.transform.localPosition + new Vector3 (-0, 5.2f, -1.2f), true, "하급가죽x1", "thumd_leather_01");
                PlayerEtcItemManager.SetEtcItemIndex (121, PlayerEtcItemManager.GetEtcItemIndex(121) + 1);

                 break;
             //중급가죽획득
             case 62:
                _poolGetLeater.ObjectMake_LABEL_THUMB (MyCharacter.m_myCharacter.transform.localPosition + new Vector3 (0, 5.2f, -1.2f), true, "중급가죽x1" ,"thumd_leather_02");
                PlayerEtcItemManager.SetEtcItemIndex (122, PlayerEtcItemManager.GetEtcItemIndex(122) + 1);

                 break;
             //고급가죽획득
             case 63:
                _poolGetLeater.ObjectMake_LABEL_THUMB (MyCharacter.m_myCharacter.transform.localPosition + new Vector3 (0, 5.2f, -1.2f), true, "고급가죽x1","thumd_leather_03");
                PlayerEtcItemManager.SetEtcItemIndex (123, PlayerEtcItemManager.GetEtcItemIndex(123) + 1);

                 break;
            
            //하급칼날획득
            case 65:
                // Blade grades 65, 66 and 67 map to etc items 125, 126 and 127 on the shared
                // _poolGetBlade.
                _poolGetBlade.ObjectMake_LABEL_THUMB (MyCharacter.m_myCharacter.transform.localPosition + new Vector3 (0, 5.2f, -1.2f), true, "하급칼날x1" ,"thumd_knife_01");
                PlayerEtcItemManager.SetEtcItemIndex (125, PlayerEtcItemManager.GetEtcItemIndex(125) + 1);

                break;
             //중급칼날획득
            case 66:
                _poolGetBlade.ObjectMake_LABEL_THUMB (MyCharacter.m_myCharacter.transform.localPosition + new Vector3 (0, 5.2f, -1.2f), true, "중급칼날x1" ,"thumd_knife_02");
                PlayerEtcItemManager.SetEtcItemIndex (126, PlayerEtcItemManager.GetEtcItemIndex(126) + 1);

                break;
             //고급칼날획득
            case 67:
                _poolGetBlade.ObjectMake_LABEL_THUMB (MyCharacter.m_myCharacter.transform.localPosition + new Vector3 (0, 5.2f, -1.2f), true, "고급칼날x1","thumd_knife_03");
                PlayerEtcItemManager.SetEtcItemIndex (127, PlayerEtcItemManager.GetEtcItemIndex(127) + 1);

                break;

              //피로회복제
              case 71:
                // Unlike the other item branches, this one goes through PlayerUseItemManager,
                // raising use item slot 31 by one.
                _poolFatigue.ObjectMake_LABEL(MyCharacter.m_myCharacter.transform.localPosition + new Vector3 (0, 5.2f, -2f), true, "피로회복제(소)x1");
                PlayerUseItemManager.SetUseItemIndex (31, PlayerUseItemManager.GetUseItemIndex(31) + 1);
                break;
            
            //동열쇠획득
             case 75:
                // Etc item 141, paired with _poolGetBronzeKey.
                _poolGetBronzeKey.ObjectMake_LABEL (MyCharacter.m_myCharacter.transform.localPosition + new Vector3 (0, 5.2f, -0.5f), true, "동열쇠x1");
                PlayerEtcItemManager.SetEtcItemIndex (141, PlayerEtcItemManager.GetEtcItemIndex(141) + 1);

                 break;
           

            ///광석 획득///
            case 111:
                    // Rock cases 111 to 120 share one shape. collectIndex = _itemIndex - 110 gives
                    // 1 to 10, and the same index is passed to RockManager.
                    // QuestText.iRockCollectQuestValue is read at collectIndex - 1, so its element
                    // 0 holds the target for rock 1. Example: 115 gives collectIndex 5 and reads
                    // element 4.
                    collectIndex = _itemIndex - 110;
                     // The label is built as name + "x" + 1, so it reads x1 whatever the running
                     // count is.
                     _poolGetCollectRock.ObjectMake_LABEL_THUMB(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0, 5.2f, -0.15f), true, "돌x" + 1, "thumb_stone_01");
                    // getRockCnt keeps the count from before the increment, so the checks below
                    // compare getRockCnt + 1, the new total, without reading RockManager again.
                    getRockCnt = RockManager.GetRockCount(collectIndex);
                    RockManager.SetRockCount(collectIndex, getRockCnt + 1);

                    // Shown only when the absolute value of quest state 06 equals this rock's
                    // collectIndex; the sign of the state is ignored. The toast's name comes from
                    // GetInvenCollectName at collectIndex itself, and its target from the same
                    // table as the notice check.
                    if(Mathf.Abs(QuestTalkManager.QUEST_STATE_06) == collectIndex)
                        GlobalToast.Instance.ShowGlobalToast(121, UI_Inventory.GetInvenCollectName[collectIndex]+" 획득 : "+ (getRockCnt + 1) + "/" + QuestText.iRockCollectQuestValue[collectIndex - 1], "purple");
                    
                    // The test is equality, not >=, so only the pickup that makes the count
                    // exactly equal the target activates the notice object. Later pickups past the
                    // target do not activate it again.
                    if((getRockCnt + 1) == QuestText.iRockCollectQuestValue[collectIndex - 1])
                    {
                        //튜토리얼
                        _myPlayer.g_QuestNewNotice.SetActive(true);
                    }
                break;
             case 112:
                    // Rocks 112 and 114 to 120 show no progress toast and only run the target
                    // check; 113 shows a hidden-quest toast instead.
                    collectIndex = _itemIndex -110;
                    _poolGetCollectRock.ObjectMake_LABEL_THUMB(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0, 5.2f, -0.4f), true, "석탄x" + 1, "thumb_stone_02");
                    getRockCnt = RockManager.GetRockCount(collectIndex);
                    RockManager.SetRockCount(collectIndex, getRockCnt + 1);

                    if((getRockCnt + 1) == QuestText.iRockCollectQuestValue[collectIndex - 1])
                    {
                        //튜토리얼
                        _myPlayer.g_QuestNewNotice.SetActive(true);
                    }
                break;
            case 113:
                    collectIndex = _itemIndex -110;
                    _poolGetCollectRock.ObjectMake_LABEL_THUMB(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0, 5.2f, -0.4f), true, "구리x" + 1, "thumb_stone_03");
                    getRockCnt = RockManager.GetRockCount(collectIndex);
                    RockManager.SetRockCount(collectIndex, getRockCnt + 1);

                   // The toast for hidden quest state 11 uses a fixed target of 19, while the
                   // notice check below still reads the QuestText table.
                   if(NomalQuestTalk.HIDDENQUEST_STATE_11 == -1)
                        GlobalToast.Instance.ShowGlobalToast(121, UI_Inventory.GetInvenCollectName[collectIndex]+" 획득 : "+ (getRockCnt + 1) + "/" + 19, "purple");
                    
                    if((getRockCnt + 1) == QuestText.iRockCollectQuestValue[collectIndex - 1])
                    {
                        //튜토리얼
                        _myPlayer.g_QuestNewNotice.SetActive(true);
                    }

                break;
             case 114:
                    collectIndex = _itemIndex -110;
                    _poolGetCollectRock.ObjectMake_LABEL_THUMB(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0, 5.2f, -0.4f), true, "니켈x" + 1, "thumb_stone_04");
                    getRockCnt = RockManager.GetRockCount(collectIndex);
                    RockManager.SetRockCount(collectIndex, getRockCnt + 1);

                    if((getRockCnt + 1) == QuestText.iRockCollectQuestValue[collectIndex - 1])
                    {
                        //튜토리얼
                        _myPlayer.g_QuestNewNotice.SetActive(true);
                    }
                break;
             case 115:
                    collectIndex = _itemIndex -110;
                    _poolGetCollectRock.ObjectMake_LABEL_THUMB(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0, 5.2f, -0.15f), true, "철x" + 1, "thumb_stone_05");
                    getRockCnt = RockManager.GetRockCount(collectIndex);
                    RockManager.SetRockCount(collectIndex, getRockCnt + 1);

                    if((getRockCnt + 1) == QuestText.iRockCollectQuestValue[collectIndex - 1])
                    {
                        //튜토리얼
                        _myPlayer.g_QuestNewNotice.SetActive(true);
                    }
                break;
             case 116:
                    collectIndex = _itemIndex -110;
                    _poolGetCollectRock.ObjectMake_LABEL_THUMB(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0, 5.2f, -0.15f), true, "은x" + 1, "thumb_stone_06");
                    getRockCnt = RockManager.GetRockCount(collectIndex);
                    RockManager.SetRockCount(collectIndex, getRockCnt + 1);

                    if((getRockCnt + 1) == QuestText.iRockCollectQuestValue[collectIndex - 1])
                    {
                        //튜토리얼
                        _myPlayer.g_QuestNewNotice.SetActive(true);
                    }
                break;
             case 117:
                    collectIndex = _itemIndex -110;
                     _poolGetCollectRock.ObjectMake_LABEL_THUMB(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0, 5.2f, -0.15f), true, "금x" + 1, "thumb_stone_07");
                    getRockCnt = RockManager.GetRockCount(collectIndex);
                    RockManager.SetRockCount(collectIndex, getRockCnt + 1);

                    if((getRockCnt + 1) == QuestText.iRockCollectQuestValue[collectIndex - 1])
                    {
                        //튜토리얼
                        _myPlayer.g_QuestNewNotice.SetActive(true);
                    }
                break;
             case 118:
                    collectIndex = _itemIndex -110;
                    // Rocks 8 to 10 place the label at a z offset of -0.8, deeper than the earlier
                    // rocks.
                    _poolGetCollectRock.ObjectMake_LABEL_THUMB(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0, 5.2f, -0.8f), true, "미스릴x" + 1, "thumb_stone_08");
                    getRockCnt = RockManager.GetRockCount(collectIndex);
                    RockManager.SetRockCount(collectIndex, getRockCnt + 1);
                  

                    if((getRockCnt + 1) == QuestText.iRockCollectQuestValue[collectIndex - 1])
                    {
                        //튜토리얼
                        _myPlayer.g_QuestNewNotice.SetActive(true);
                    }
                    
                    break;
             case 119:
                    collectIndex = _itemIndex -110;
                    _poolGetCollectRock.ObjectMake_LABEL_THUMB(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0, 5.2f, -0.8f), true, "오닉스x" + 1, "thumb_stone_09");
                    getRockCnt = RockManager.GetRockCount(collectIndex);
                    RockManager.SetRockCount(collectIndex, getRockCnt + 1);

                    if((getRockCnt + 1) == QuestText.iRockCollectQuestValue[collectIndex - 1])
                    {
                        //튜토리얼
                        _myPlayer.g_QuestNewNotice.SetActive(true);
                    }
                break;
             case 120:
                    collectIndex = _itemIndex -110;
                    _poolGetCollectRock.ObjectMake_LABEL_THUMB(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0, 5.2f, -0.8f), true, "자수정x" + 1, "thumb_stone_10");
                    getRockCnt = RockManager.GetRockCount(collectIndex);
                    RockManager.SetRockCount(collectIndex, getRockCnt + 1);

                    if((getRockCnt + 1) == QuestText.iRockCollectQuestValue[collectIndex - 1])
                    {
                        //튜토리얼
                        _myPlayer.g_QuestNewNotice.SetActive(true);
                    }
                break;

                
             
            ///나무채집해서획득//
            case 131:
                    // Tree cases 131 to 140 mirror the rock cases. collectIndex = _itemIndex - 130
                    // gives 1 to 10, which indexes TreeManager directly and
                    // QuestText.iTreeCollectQuestValue at collectIndex - 1.
                    collectIndex = _itemIndex - 130;
                    _poolGetCollectTree.ObjectMake_LABEL_THUMB(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0, 5.2f, -0.8f), true, "감나무x" + 1, "thumb_wood_01");
                    getTreeCnt = TreeManager.GetTreeCount(collectIndex);
                    TreeManager.SetTreeCount(collectIndex, getTreeCnt + 1);

                     // The toast appears only when the absolute value of quest state 07 equals
                     // this tree's collectIndex. Tree names are read at collectIndex + 50 in
                     // GetInvenCollectName, so index 131 reads entry 51.
                     if(Mathf.Abs(QuestTalkManager.QUEST_STATE_07) == collectIndex)
                        GlobalToast.Instance.ShowGlobalToast(121, UI_Inventory.GetInvenCollectName[collectIndex+50]+" 획득 : "+ (getTreeCnt + 1) + "/" + QuestText.iTreeCollectQuestValue[collectIndex - 1], "purple");

                    // Same exact-equality rule as the rocks: only the pickup that makes the tree
                    // count equal the table target activates the notice.
                    if((getTreeCnt + 1) == QuestText.iTreeCollectQuestValue[collectIndex - 1])
                    {
                        //튜토리얼
                        _myPlayer.g_QuestNewNotice.SetActive(true);
                    }
                break;
            case 132:
                    collectIndex = _itemIndex - 130;
                    // Trees 132, 133 and 135 to 140 show no toast and only run the target check.
                    _poolGetCollectTree.ObjectMake_LABEL_THUMB(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0, 5.2f, -0.8f), true, "잣나무x" + 1, "thumb_wood_02");
                    getTreeCnt = TreeManager.GetTreeCount(collectIndex);
                    TreeManager.SetTreeCount(collectIndex, getTreeCnt + 1);
                    
                    if((getTreeCnt + 1) == QuestText.iTreeCollectQuestValue[collectIndex - 1])
                    {
                        //튜토리얼
                        _myPlayer.g_QuestNewNotice.SetActive(true);
                    }
                break;
            case 133:
                    collectIndex = _itemIndex - 130;
                    _poolGetCollectTree.ObjectMake_LABEL_THUMB(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0, 5.2f, -0.8f), true, "소나무x" + 1, "thumb_wood_03");
                    getTreeCnt = TreeManager.GetTreeCount(collectIndex);
                    TreeManager.SetTreeCount(collectIndex, getTreeCnt + 1);

                    if((getTreeCnt + 1) == QuestText.iTreeCollectQuestValue[collectIndex - 1])
                    {
                        //튜토리얼
                        _myPlayer.g_QuestNewNotice.SetActive(true);
                    }

                break;
             case 134:
                    collectIndex = _itemIndex - 130;
                    _poolGetCollectTree.ObjectMake_LABEL_THUMB(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0, 5.2f, -1.2f), true, "은행나무x" + 1, "thumb_wood_04");
                    getTreeCnt = TreeManager.GetTreeCount(collectIndex);
                    TreeManager.SetTreeCount(collectIndex, getTreeCnt + 1);

                    // Toast for hidden quest state 34 with a fixed target of 15; the name lookup
                    // uses collectIndex + 50, here 54.
                    if(NomalQuestTalk.HIDDENQUEST_STATE_34 == -1)
                        GlobalToast.Instance.ShowGlobalToast(121, UI_Inventory.GetInvenCollectName[collectIndex+50]+" 획득 : "+ (getTreeCnt + 1) + "/" + 15, "purple");

                    if((getTreeCnt + 1) == QuestText.iTreeCollectQuestValue[collectIndex - 1])
                    {
                        //튜토리얼
                        _myPlayer.g_QuestNewNotice.SetActive(true);
                    }
                break;
             case 135:
                    collectIndex = _itemIndex - 130;
                    _poolGetCollectTree.ObjectMake_LABEL_THUMB(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0, 5.2f, -1.2f), true, "느티나무x" + 1, "thumb_wood_05");
                    getTreeCnt = TreeManager.GetTreeCount(collectIndex);
                    TreeManager.SetTreeCount(collectIndex, getTreeCnt + 1);

                    if((getTreeCnt + 1) == QuestText.iTreeCollectQuestValue[collectIndex - 1])
                    {
                        //튜토리얼
                        _myPlayer.g_QuestNewNotice.SetActive(true);
                    }
                break;
             case 136:
                    collectIndex = _itemIndex - 130;
                    _poolGetCollectTree.ObjectMake_LABEL_THUMB(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0, 5.2f, -1.2f), true, "오동나무x" + 1, "thumb_wood_06");
                    getTreeCnt = TreeManager.GetTreeCount(collectIndex);
                    TreeManager.SetTreeCount(collectIndex, getTreeCnt + 1);

                    if((getTreeCnt + 1) == QuestText.iTreeCollectQuestValue[collectIndex - 1])
                    {
                        //튜토리얼
                        _myPlayer.g_QuestNewNotice.SetActive(true);
                    }
                break;
             case 137:
                    collectIndex = _itemIndex - 130;
                    _poolGetCollectTree.ObjectMake_LABEL_THUMB(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0, 5.2f, -1.2f), true, "편백나무x" + 1, "thumb_wood_07");
                    getTreeCnt = TreeManager.GetTreeCount(collectIndex);
                    TreeManager.SetTreeCount(collectIndex, getTreeCnt + 1);

                    if((getTreeCnt + 1) == QuestText.iTreeCollectQuestValue[collectIndex - 1])
                    {
                        //튜토리얼
                        _myPlayer.g_QuestNewNotice.SetActive(true);
                    }
                break;
             case 138:
                    collectIndex = _itemIndex - 130;
                    _poolGetCollectTree.ObjectMake_LABEL_THUMB(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0, 5.2f, -1.5f), true, "선인장나무x" + 1, "thumb_wood_08");
                    getTreeCnt = TreeManager.GetTreeCount(collectIndex);
                    TreeManager.SetTreeCount(collectIndex, getTreeCnt + 1);

                    if((getTreeCnt + 1) == QuestText.iTreeCollectQuestValue[collectIndex - 1])
                    {
                        //튜토리얼
                        _myPlayer.g_QuestNewNotice.SetActive(true);
                    }
                break;
             case 139:
                    collectIndex = _itemIndex - 130;
                    _poolGetCollectTree.ObjectMake_LABEL_THUMB(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0, 5.2f, -1.5f), true, "야자수나무x" + 1, "thumb_wood_09");
                    getTreeCnt = TreeManager.GetTreeCount(collectIndex);
                    TreeManager.SetTreeCount(collectIndex, getTreeCnt + 1);

                    if((getTreeCnt + 1) == QuestText.iTreeCollectQuestValue[collectIndex - 1])
                    {
                        //튜토리얼
                        _myPlayer.g_QuestNewNotice.SetActive(true);
                    }
                break;
             case 140:
                    collectIndex = _itemIndex - 130;
                    _poolGetCollectTree.ObjectMake_LABEL_THUMB(MyCharacter.m_myCharacter.transform.localPosition + new Vector3(0, 5.2f, -1.75f), true, "황금사과나무x" + 1, "thumb_wood_10");
                    getTreeCnt = TreeManager.GetTreeCount(collectIndex);
                    TreeManager.SetTreeCount(collectIndex, getTreeCnt + 1);

                    if((getTreeCnt + 1) == QuestText.iTreeCollectQuestValue[collectIndex - 1])
                    {
                        //튜토리얼
                        _myPlayer.g_QuestNewNotice.SetActive(true);
                    }
                break;


                //특성무기도끼 레시피 획득
                case 152:
                    // Recipe branches set a craft state to 1 instead of counting, so a repeated
                    // pickup leaves the state at 1 while the toast and indicators fire again. This
                    // branch writes state 112 for index 152.
                    CraftManager.SetWeaponCraftState (112, 1);
                    GlobalToast.Instance.ShowGlobalToast(121, "[적월도끼 제작서] 획득!", "blue");

                    // Activates three new-content indicator objects on the character, for the
                    // menu, craft and craft weapon, so the unlock is flagged at each level of the
                    // menu.
                    MyCharacter.m_myCharacter.g_MenuNewImage.SetActive(true);
                    MyCharacter.m_myCharacter.g_CraftNewImage.SetActive(true);
                    MyCharacter.m_myCharacter.g_CraftWeaponNewImage.SetActive(true);
                    break;

                //특성무기곡괭이 적월곡괭이 레시피 획득
                case 162:
                    // Here the craft state key and the first toast argument both equal the item
                    // index, 162.
                    CraftManager.SetWeaponCraftState(162, 1);
                    GlobalToast.Instance.ShowGlobalToast(162, "[적월곡괭이 제작서] 획득!", "blue");
                    MyCharacter.m_myCharacter.g_MenuNewImage.SetActive(true);
                    MyCharacter.m_myCharacter.g_CraftNewImage.SetActive(true);
                    MyCharacter.m_myCharacter.g_CraftWeaponNewImage.SetActive(true);
                    break;

                //특성무기낚싯대 카본낚싯대 레시피 획득
                case 172:
                    // Index 172 writes craft state 212 and passes 212 as the first toast argument.
                    CraftManager.SetWeaponCraftState(212, 1);
                    GlobalToast.Instance.ShowGlobalToast(212, "[카본낚싯대 제작서] 획득!", "blue");
                    MyCharacter.m_myCharacter.g_MenuNewImage.SetActive(true);
                    MyCharacter.m_myCharacter.g_CraftNewImage.SetActive(true);
                    MyCharacter.m_myCharacter.g_CraftWeaponNewImage.SetActive(true);
                    break;

               
               
        }
    }
}
