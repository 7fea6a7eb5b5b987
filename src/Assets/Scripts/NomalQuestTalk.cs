/*
 * Drives the talk panel for one village NPC, chosen by Index, each time the panel's object is
 * enabled. InitNomalQuest fills the name, portrait, dialogue, condition and button labels, and
 * decides between small talk, a regular collection quest and a gated hidden quest. Quest progress
 * comes from the rock, fish, tree, item and food managers, and hidden-quest states are kept in
 * EncryptedPlayerPrefs through the static properties. ShowQuestReward shapes the reward panel from
 * five amounts or codes. TalkType and Index are written to the confirm component on every open.
 */
using UnityEngine;

public class NomalQuestTalk : MonoBehaviour {
	/// <summary>
	/// Picks the NPC branch in InitNomalQuest and the countdown in Update, and is copied to the
	/// confirm component on each enable.
	/// </summary>
	public int		Index;
	public UILabel	lbl_Name;
	public UISprite sprite_ThumbName;

	public UILabel 	lbl_QuestTalkText;
	public UILabel 	lbl_QuestCondition;
	/// <summary>
	/// Parent of all reward widgets. ShowQuestReward turns it on, and the small-talk and no-reward
	/// branches turn it off.
	/// </summary>
	public GameObject g_Reward;
	/// <summary>
	/// Gold and jewel rows are toggled against each other in ShowQuestReward, so a positive amount
	/// shows one row and hides the other.
	/// </summary>
	public GameObject g_Reward_Gold;
	public GameObject g_Reward_Jewel;

	public UILabel	lbl_QuestReward_Gold;
	public UILabel	lbl_QuestReward_jewel;
	public UILabel	lbl_QuestReward_Exp;
	public UILabel	lbl_QuestReward_Medal;
	public UISprite	sprite_QuestReward_ItemImage;

	public UILabel lbl_QuestReward_Item;

	public UILabel  lbl_ConfirmBTN_Text;
	public GameObject g_ExitBTN;
	/// <summary>
	/// Receives TalkType and Index at the start of every InitNomalQuest call, before any branch
	/// runs.
	/// </summary>
	public NomalQuestConfirm _nomalQuestComfirm;

    /// <summary>
    /// Each static property reads and writes an int in EncryptedPlayerPrefs under a key spelled
    /// exactly like the property name. Renaming a key string leaves the old stored value
    /// unreachable. The HIDDENQUEST values are compared against -1 and 0 in InitNomalQuest.
    /// </summary>
    static public int HIDDENQUEST_STATE_11
    {
        set { EncryptedPlayerPrefs.SetInt("HIDDENQUEST_STATE_11", value); }
        get { return EncryptedPlayerPrefs.GetInt("HIDDENQUEST_STATE_11"); }
    }
    static public int HIDDENQUEST_STATE_33
    {
        set { EncryptedPlayerPrefs.SetInt("HIDDENQUEST_STATE_33", value); }
        get { return EncryptedPlayerPrefs.GetInt("HIDDENQUEST_STATE_33"); }
    }
    static public int HIDDENQUEST_STATE_34
    {
        set { EncryptedPlayerPrefs.SetInt("HIDDENQUEST_STATE_34", value); }
        get { return EncryptedPlayerPrefs.GetInt("HIDDENQUEST_STATE_34"); }
    }
    static public int HIDDENQUEST_STATE_35
    {
        set { EncryptedPlayerPrefs.SetInt("HIDDENQUEST_STATE_35", value); }
        get { return EncryptedPlayerPrefs.GetInt("HIDDENQUEST_STATE_35"); }
    }
    static public int HIDDENQUEST_STATE_36
    {
        set { EncryptedPlayerPrefs.SetInt("HIDDENQUEST_STATE_36", value); }
        get { return EncryptedPlayerPrefs.GetInt("HIDDENQUEST_STATE_36"); }
    }

    static public int NOMALQUEST_STATE_14
    {
        set { EncryptedPlayerPrefs.SetInt("NOMALQUEST_STATE_14", value); }
        get { return EncryptedPlayerPrefs.GetInt("NOMALQUEST_STATE_14"); }
    }
    static public int NOMALQUEST_STATE_16
    {
        set { EncryptedPlayerPrefs.SetInt("NOMALQUEST_STATE_16", value); }
        get { return EncryptedPlayerPrefs.GetInt("NOMALQUEST_STATE_16"); }
    }
    static public int NOMALQUEST_STATE_15
    {
        set { EncryptedPlayerPrefs.SetInt("NOMALQUEST_STATE_15", value); }
        get { return EncryptedPlayerPrefs.GetInt("NOMALQUEST_STATE_15"); }
    }
    static public int NOMALQUEST_STATE_18
    {
        set { EncryptedPlayerPrefs.SetInt("NOMALQUEST_STATE_18", value); }
        get { return EncryptedPlayerPrefs.GetInt("NOMALQUEST_STATE_18"); }
    }
    static public int NOMALQUEST_STATE_21
    {
        set { EncryptedPlayerPrefs.SetInt("NOMALQUEST_STATE_21", value); }
        get { return EncryptedPlayerPrefs.GetInt("NOMALQUEST_STATE_21"); }
    }
    static public int NOMALQUEST_STATE_20
    {
        set { EncryptedPlayerPrefs.SetInt("NOMALQUEST_STATE_20", value); }
        get { return EncryptedPlayerPrefs.GetInt("NOMALQUEST_STATE_20"); }
    }
    static public int NOMALQUEST_STATE_22
    {
        set { EncryptedPlayerPrefs.SetInt("NOMALQUEST_STATE_22", value); }
        get { return EncryptedPlayerPrefs.GetInt("NOMALQUEST_STATE_22"); }
    }
    static public int NOMALQUEST_STATE_19
    {
        set { EncryptedPlayerPrefs.SetInt("NOMALQUEST_STATE_19", value); }
        get { return EncryptedPlayerPrefs.GetInt("NOMALQUEST_STATE_19"); }
    }
    static public int NOMALQUEST_STATE_24
    {
        set { EncryptedPlayerPrefs.SetInt("NOMALQUEST_STATE_24", value); }
        get { return EncryptedPlayerPrefs.GetInt("NOMALQUEST_STATE_24"); }
    }
    static public int NOMALQUEST_STATE_23
    {
        set { EncryptedPlayerPrefs.SetInt("NOMALQUEST_STATE_23", value); }
        get { return EncryptedPlayerPrefs.GetInt("NOMALQUEST_STATE_23"); }
    }
    static public int NOMALQUEST_STATE_25
    {
        set { EncryptedPlayerPrefs.SetInt("NOMALQUEST_STATE_25", value); }
        get { return EncryptedPlayerPrefs.GetInt("NOMALQUEST_STATE_25"); }
    }
    /// <summary>
    /// Printed as the progress count against a target of 1 in case 25.
    /// </summary>
    static public int NOMALQUEST_KILLCNT_25
    {
        set { EncryptedPlayerPrefs.SetInt("NOMALQUEST_KILLCNT_25", value); }
        get { return EncryptedPlayerPrefs.GetInt("NOMALQUEST_KILLCNT_25"); }
    }

    /// <summary>
    /// Holds the rolled small-talk line for the current open. The value 99 marks that a hidden
    /// quest is on screen, which matches no small-talk branch and skips the block that hides the
    /// reward panel.
    /// </summary>
    int Rand = 0;

	/// <summary>
	/// Only NPC 17 is refreshed per frame. Its condition label is left unset in InitNomalQuest, and
	/// this overwrites it every frame.
	/// </summary>
	void Update(){
		if(Index == 17){
			// The timer is split into whole minutes and seconds, each padded to two digits. For
			// example, 125.7 becomes 2 minutes and 5 seconds and shows as 02:05.
			lbl_QuestCondition.text = "남은 시간 : " + ((int)(NpcManager.m_fTempFreeJewelTime/60)).ToString("00") + ":" + ((int)(NpcManager.m_fTempFreeJewelTime%60)).ToString("00");
		}
	}

	/// <summary>
	/// Unity calls this every time the object becomes active, so the panel is rebuilt and the
	/// small-talk roll redone on every open.
	/// </summary>
	void OnEnable(){
		InitNomalQuest();
	}

	void InitNomalQuest(){
		// TalkType is reset to 0 and the exit button is shown first. Only the hidden-quest paths
		// raise TalkType to 1, so a value left from an earlier open cannot carry over.
		_nomalQuestComfirm.TalkType = 0;
		_nomalQuestComfirm.Index = Index;
		g_ExitBTN.SetActive(true);
		switch(Index){
		case 11:
			lbl_Name.text = "이등병";
			sprite_ThumbName.spriteName = "npc11";
			// Random.Range with int bounds excludes the upper bound, giving 0 to 9 for the ten
			// small-talk slots.
			Rand = Random.Range(0, 10);
            // A state of -1 shows the quest progress view with the exit button hidden. The button
            // reads reward once the count reaches the same 19 shown in the condition label, and
            // confirm otherwise.
            if(HIDDENQUEST_STATE_11 == -1)
            {
                _nomalQuestComfirm.TalkType = 1;

                g_ExitBTN.SetActive(false);
                Rand = 99;
                // A zero gold amount leaves the gold row untouched while jewel 6 shows the jewel
                // row. Item code 0 hides the item image.
                ShowQuestReward(0, 6, 150, 4, 0);
                lbl_QuestCondition.text = "구리 " + RockManager.GetRockCount(3) + "/19";
                lbl_QuestTalkText.text = "근무중에 방해하시면 안됩니다!\n그렇게 한가하시면 군용무기에 제작에\n필요한 구리 19개만 캐다주세요";

                if (RockManager.GetRockCount(3) >= 19)
                {
                    lbl_ConfirmBTN_Text.text = "보상";
                }
                else
                {
                    lbl_ConfirmBTN_Text.text = "확인";
                }
            }
            else
            {
                // A state of 0 offers the quest only when Utility.bProbability(6) returns true.
                // Otherwise Rand keeps its roll and small talk is shown.
                if (HIDDENQUEST_STATE_11 == 0)
                {
                    if (Utility.bProbability(6) == true)
                    {
                        lbl_QuestTalkText.text = "근무중에 방해하시면 안됩니다!\n그렇게 한가하시면 군용무기에 제작에\n필요한 구리 19개만 캐다주세요";
                        lbl_QuestCondition.text = "구리 " + RockManager.GetRockCount(3) + "/19";
                        ShowQuestReward(0, 6, 150, 4, 0);
                        lbl_ConfirmBTN_Text.text = "수락";
                        // Marks the hidden quest as shown so the small-talk chain below matches
                        // nothing and the reward panel stays visible.
                        Rand = 99;
                        _nomalQuestComfirm.TalkType = 1;
                    }
                }
            }
            // Slots 8 and 9 share one line, so that line is picked twice as often as the others.
            if (Rand == 0) {
				lbl_QuestTalkText.text = "하... 전역하고싶다";
			}
			else if (Rand == 1) {
				lbl_QuestTalkText.text = "휴가 나가면 치킨 사 먹어야지";
			}
			else if (Rand == 2) {
				lbl_QuestTalkText.text = "근무교대라는 게 존재 하는걸까?";
			}
			else if (Rand == 3) {
				lbl_QuestTalkText.text = "형씨 PX 문 열었음?";
			}
			else if (Rand == 4) {
				lbl_QuestTalkText.text = "여기에 있으면, 많은 정보를 주워듣지";
			}
			else if (Rand == 5) {
				lbl_QuestTalkText.text = "전설의검은 마법이 나간다던데..";
			}
			else if (Rand == 6) {
				lbl_QuestTalkText.text = "보스는 실제로 보면, 무슨 느낌일까..";
			}
			else if (Rand == 7) {
				lbl_QuestTalkText.text = "군기? 잊은지 오래야";
			}
			else if (Rand == 8 || Rand == 9) {
				lbl_QuestTalkText.text = "날 왜 누르는거지..?\n히든퀘스트라도 줄까???";
			}
			
			// Small talk clears the condition, hides rewards and exit, and turns the confirm
			// button into close.
			if(Rand != 99){
				lbl_QuestCondition.text = "";
				g_Reward.SetActive(false);

				lbl_ConfirmBTN_Text.text = "닫기";
				g_ExitBTN.SetActive(false);
			}

			break;
		
		// Regular quests show fixed text, a live count against a fixed target, a reward panel and
		// a complete button, with no random or persisted state here.
		case 14:
			lbl_Name.text = "꼬망이";
			sprite_ThumbName.spriteName = "npc14";
			lbl_QuestTalkText.text = "아저씨 저기 붕어 보여요?\n키우고 싶은데 5마리만 잡아줄 수 있어요?\n길 가다 주웠는데 은열쇠를 선물로 줄게요!";
			lbl_QuestCondition.text = "붕어 " + FishManager.GetFishCount(3) + "/5";
			// Item code 142 makes ShowQuestReward show the key_02 thumbnail with a silver key x1
			// label.
			ShowQuestReward(800, 0, 130, 2, 142);
			lbl_ConfirmBTN_Text.text = "완료";
			break;

		case 16:
			lbl_Name.text = "다리 수리공";
			sprite_ThumbName.spriteName = "npc16";
			lbl_QuestTalkText.text = "다리가 고장 났다고 해서 왔는데,\n이것 참.. 재료가 하나도 없구먼\n혹시 소나무 25개만 가져다줄 수 있겠는가?";
			lbl_QuestCondition.text = "소나무 " + TreeManager.GetTreeCount(3) + "/25";
			// Item code 199 hides the item image and shows a bridge-building label instead of an
			// item.
			ShowQuestReward(1000, 0, 200, 10, 199);
			lbl_ConfirmBTN_Text.text = "완료";
			break;

		case 15:
			lbl_Name.text = "견습 요리사";
			sprite_ThumbName.spriteName = "npc15";
			lbl_QuestTalkText.text = "도와주세요! 요리 재료로 쓸 왕눈이날개를 구하러 왔는데\n10개만 구해줄 수 있나요?\n몇 대 맞았는데 죽을 뻔했어요...";
			// The value from GetEtcItemIndex(13) is printed as the collected amount out of 10.
			lbl_QuestCondition.text = "왕눈이날개 " + PlayerEtcItemManager.GetEtcItemIndex(13) + "/10";
			ShowQuestReward(3500, 0, 400, 5, 32);
			lbl_ConfirmBTN_Text.text = "완료";
			break;
		
		// No condition text is set here because Update rewrites it every frame for Index 17. The
		// reward panel is hidden and the button reads watch.
		case 17:
			lbl_Name.text = "영화감독";
			sprite_ThumbName.spriteName = "npc_17";
			lbl_QuestTalkText.text = "이 마을 주민인가요? 이번에 단편영화를 촬영하고 있는데\n반응이 어떨지 궁금하네요. 한번 봐 보실래요?\n<짧은광고 시청 후 2~6수정 지급!>";
			g_Reward.SetActive(false);
			lbl_ConfirmBTN_Text.text = "보기";
			break;
		
		case 18:
			lbl_Name.text = "난셰프";
			sprite_ThumbName.spriteName = "npc_18";
			lbl_QuestTalkText.text = "자네 안색이 안좋구먼... 내 요리를 먹으면 사람이 달라지지\n단, 공짜는 없어! 일 좀 보고 올테니\n나 대신 요리 숙련도 3을 만들어주게\n나를 다시 눌러서 요리하기를 해보라구";
			// Progress is FoodManager.FOODMAKE_LEVEL against a target of 3.
			lbl_QuestCondition.text = "요리 숙련도 " + FoodManager.FOODMAKE_LEVEL + "/3";
			ShowQuestReward(1100, 0, 100, 3, 44);
			lbl_ConfirmBTN_Text.text = "완료";
			break;
		
		case 21:
			lbl_Name.text = "분홍돼지";
			sprite_ThumbName.spriteName = "npc_21";
			lbl_QuestTalkText.text = "꿀꿀, 오늘 저녁반찬으로 필요한 개구리 뒷다리좀 \n가져다 줄 수 있겠냐능.. 난 징그러워서 못잡겠다능.. 꿀꿀\n체력이 부족하면, 제작에서 체력포션을 만들면 매우 싸다능";
			lbl_QuestCondition.text = "개굴이다리 " + PlayerEtcItemManager.GetEtcItemIndex(2) + "/5";
			ShowQuestReward(950, 0, 150, 3, 141);
			lbl_ConfirmBTN_Text.text = "완료";
			break;
		
		case 20:
			lbl_Name.text = "차차";
			sprite_ThumbName.spriteName = "npc_20";
			lbl_QuestTalkText.text = "아저씨, 저좀 도와주세요..\n할머니한테 가고싶은데 요 앞 뿔독들이 \n길을 막고 비켜주질 않아요!";
			lbl_QuestCondition.text = "뿔독발톱 " + PlayerEtcItemManager.GetEtcItemIndex(6) + "/8";
			ShowQuestReward(1400, 0, 250, 3, 141);
			lbl_ConfirmBTN_Text.text = "완료";
			break;
		
		case 22:
			lbl_Name.text = "돌쇠";
			sprite_ThumbName.spriteName = "npc_22";
			lbl_QuestTalkText.text = "한숨 자고 일어났더니만 내 도끼가 사라졌슈..\n이대로 돌아갔다간 마님한테 혼날게 뻔한디..\n내 대신 소나무좀 캐다줄 수 있겠슈?";
			lbl_QuestCondition.text = "소나무 " + TreeManager.GetTreeCount(3) + "/13";
			ShowQuestReward(1500, 0, 220, 3, 141);
			lbl_ConfirmBTN_Text.text = "완료";
			break;
		
		case 19:
			lbl_Name.text = "수르만";
			sprite_ThumbName.spriteName = "npc_19";
			lbl_QuestTalkText.text = "기름 사업을 크게 준비 중인데\n자네 돈 좀 벌어 볼 생각 없는가?\n생각이 있으면, 낙봉이기름 11개만 좀 구해다 주게..";
			lbl_QuestCondition.text = "낙봉이기름 " + PlayerEtcItemManager.GetEtcItemIndex(7) + "/11";
			ShowQuestReward(1800, 0, 280, 4, 140);
			lbl_ConfirmBTN_Text.text = "완료";
			break;
		
		case 23:
			lbl_Name.text = "지질학자";
			sprite_ThumbName.spriteName = "npc_23";
			lbl_QuestTalkText.text = "이 곳 미궁에서 희귀물질이 생성 된다는 소문을 듣고 왔네만,\n내 조수가 병과를 내서\n대신 광물을 캐다 줄 사람이 필요하네, 혹시 자네 관심있는가?";
			lbl_QuestCondition.text = "철 " + RockManager.GetRockCount(5) + "/17";
			ShowQuestReward(5500, 0, 590, 5, 142);
			lbl_ConfirmBTN_Text.text = "완료";
			break;
		
		case 24:
			lbl_Name.text = "낚시광";
			sprite_ThumbName.spriteName = "npc_24";
			lbl_QuestTalkText.text = "이곳에서 귀한 전복이 잡힌다길래 겨우겨우 도착했는데\n낚싯대가 말을 듣질 않아..\n와이프 몸보신해야하는데, 전복 2개만 잡아줄 수 있겠나?";
			lbl_QuestCondition.text = "전복 " + FishManager.GetFishCount(41) + "/2";
			ShowQuestReward(3500, 0, 570, 6, 142);
			lbl_ConfirmBTN_Text.text = "완료";
			break;
		
		case 25:
			lbl_Name.text = "현장연구원";
			sprite_ThumbName.spriteName = "npc_25";
			lbl_QuestTalkText.text = "저기 보여요? 엄청 큰 몬스터.. 돌연변이들을 조사 중 이에요\n혈액 샘플을 채취하고 싶은데,\n저 거대 몬스터 좀 잡아줄 수 있어요?";
			// Progress comes from the persisted kill counter rather than an inventory count.
			lbl_QuestCondition.text = "서큐버스퀸 " + NOMALQUEST_KILLCNT_25 + "/1";
			ShowQuestReward(7500, 0, 700, 7, 144);
			lbl_ConfirmBTN_Text.text = "완료";
			break;

		// Service NPC with no condition or reward; the button reads recover. The exit button stays
		// visible from the default set above.
		case 31:
			lbl_Name.text = "힐러지망생";
			sprite_ThumbName.spriteName = "npc_31";
			lbl_QuestTalkText.text = "힐러지망생이에요.\n200골드에 저렴하게 체력을 전부 채워드릴게요!!\n< 5살 까지는 무료에요! >";
			lbl_QuestCondition.text = "";
			g_Reward.SetActive(false);
			lbl_ConfirmBTN_Text.text = "회복";
			break;

        // Invitation NPC with no condition or reward; the button reads invite.
        case 32:
            lbl_Name.text = "노란어린이";
            sprite_ThumbName.spriteName = "npc_32";
            lbl_QuestTalkText.text = "공유할 친구가 필요해요...\n카카오톡친구 초대해주세요.. 선물줄게요!\n<공식 카페 이벤트 확인!!>";
            lbl_QuestCondition.text = "";
            g_Reward.SetActive(false);
            lbl_ConfirmBTN_Text.text = "초대";
            break;

        case 33:
            lbl_Name.text = "뭉치";
            sprite_ThumbName.spriteName = "npc_33";
            // Four small-talk slots, 0 to 3. The hidden-quest flow matches NPC 11 with a different
            // item and target.
            Rand = Random.Range(0, 4);
            if (HIDDENQUEST_STATE_33 == -1)
            {
                _nomalQuestComfirm.TalkType = 1;

                g_ExitBTN.SetActive(false);
                Rand = 99;
                ShowQuestReward(0, 8, 200, 6, 0);
                lbl_QuestTalkText.text = "아저씨가 그 유명한 모험가라구요?\n그럼 그 사악한 다일도 잡을 수 있겠네요?!\n친구들에게 자랑하고 싶은데 다일의이빨을 구해줄수있어요?";
                lbl_QuestCondition.text = "다일의이빨 " + PlayerEtcItemManager.GetEtcItemIndex(5) + "/12";

                // The threshold 12 must stay equal to the target printed in the condition label.
                if (PlayerEtcItemManager.GetEtcItemIndex(5) >= 12)
                {
                    lbl_ConfirmBTN_Text.text = "보상";
                }
                else
                {
                    lbl_ConfirmBTN_Text.text = "확인";
                }
            }
            else
            {
                if (HIDDENQUEST_STATE_33 == 0)
                {
                    if (Utility.bProbability(6) == true)
                    {
                        lbl_QuestTalkText.text = "아저씨가 그 유명한 모험가라구요?\n그럼 그 사악한 다일도 잡을 수 있겠네요?!\n친구들에게 자랑하고 싶은데 다일의이빨을 구해줄수있어요?";
                        lbl_QuestCondition.text = "다일의이빨 " + PlayerEtcItemManager.GetEtcItemIndex(5) + "/12";
                        ShowQuestReward(0, 8, 200, 6, 0);
                        lbl_ConfirmBTN_Text.text = "수락";
                        Rand = 99;
                        _nomalQuestComfirm.TalkType = 1;
                    }
                }
            }
            if (Rand == 0)
            {
                lbl_QuestTalkText.text = "형.. 배가 고파요..";
            }
            else if (Rand == 1)
            {
                lbl_QuestTalkText.text = "우리 엄마는 언제오시는거야..";
            }
            else if (Rand == 2)
            {
                lbl_QuestTalkText.text = "우리 엄마는 다른 마을에서\n사각미용실을 운영해";
            }
            else if (Rand == 3)
            {
                lbl_QuestTalkText.text = "내 꿈은 앞구르기에요";
            }

            if (Rand != 99)
            {
                lbl_QuestCondition.text = "";
                g_Reward.SetActive(false);

                lbl_ConfirmBTN_Text.text = "닫기";
                g_ExitBTN.SetActive(false);
            }

            break;

        case 34:
            lbl_Name.text = "낯익은이모";
            sprite_ThumbName.spriteName = "npc_34";
            // Five slots, 0 to 4. Here the hidden quest is gated on the player's charm instead of
            // a probability roll.
            Rand = Random.Range(0, 5);
            if (HIDDENQUEST_STATE_34 == -1)
            {
                _nomalQuestComfirm.TalkType = 1;

                g_ExitBTN.SetActive(false);
                Rand = 99;
                ShowQuestReward(0, 8, 250, 6, 0);
                lbl_QuestTalkText.text = "어머, 우리 마을에 이렇게 핸썸한 총각이 있었나?\n힘만 좋으면 사윗감으로 딱이겠는걸..\n총각! 힘 쓸 줄 알지? 은행나무 좀 패와 어서!";
                lbl_QuestCondition.text = "은행나무 " + TreeManager.GetTreeCount(4) + "/" + 15;

                if (TreeManager.GetTreeCount(4) >= 15)
                {
                    lbl_ConfirmBTN_Text.text = "보상";
                }
                else
                {
                    lbl_ConfirmBTN_Text.text = "확인";
                }
            }
            else
            {
                if (HIDDENQUEST_STATE_34 == 0)
                {
                    // With state 0 the quest is offered when charm is 20 or more. For example,
                    // charm 19 falls through to small talk.
                    if (PlayerInfo.GetPlayerCharm() >= 20)
                    {
                        lbl_QuestTalkText.text = "어머, 우리 마을에 이렇게 핸썸한 총각이 있었나?\n힘만 좋으면 사윗감으로 딱이겠는걸..\n총각! 힘 쓸 줄 알지? 은행나무 좀 패와 어서!";
                        lbl_QuestCondition.text = "은행나무 " + TreeManager.GetTreeCount(4) + "/" + 15;
                        ShowQuestReward(0, 8, 250, 6, 0);
                        lbl_ConfirmBTN_Text.text = "수락";
                        Rand = 99;
                        _nomalQuestComfirm.TalkType = 1;
                    }
                }
            }

            if (Rand == 0)
            {
                lbl_QuestTalkText.text = "나는 보석이 너무 좋아!!";
            }
            else if (Rand == 1)
            {
                lbl_QuestTalkText.text = "신비한 보석이 있는 곳에 가본 적 있어?";
            }
            else if (Rand == 2)
            {
                lbl_QuestTalkText.text = "내 젊음의 비결이 궁금해?";
            }
            else if (Rand == 3)
            {
                lbl_QuestTalkText.text = "너 돈 많아?????";
            }
            else if (Rand == 4)
            {
                lbl_QuestTalkText.text = "왜 자꾸 쳐다봐? 관심있는거니?";
            }

            if (Rand != 99)
            {
                lbl_QuestCondition.text = "";
                g_Reward.SetActive(false);

                lbl_ConfirmBTN_Text.text = "닫기";
                g_ExitBTN.SetActive(false);
            }

            break;

        case 35:
            lbl_Name.text = "모태솔로";
            sprite_ThumbName.spriteName = "npc_35";
            // Seven slots, 0 to 6. The hidden-quest gate is charm of 35 or more.
            Rand = Random.Range(0, 7);
            if (HIDDENQUEST_STATE_35 == -1)
            {
                _nomalQuestComfirm.TalkType = 1;

                g_ExitBTN.SetActive(false);
                Rand = 99;
                lbl_QuestTalkText.text = "썸녀가 그러더라고, 난 삐쩍말라서 볼품 없다고...\n그래서 오늘부터 갖가지 보양식을 챙겨먹기로 했어!\n장어 7마리만 잡아다 줄래?";
                lbl_QuestCondition.text = "장어 " + FishManager.GetFishCount(24) + "/" + 7;
                ShowQuestReward(0, 15, 550, 8, 0);

                if (FishManager.GetFishCount(24) >= 7)
                {
                    lbl_ConfirmBTN_Text.text = "보상";
                }
                else
                {
                    lbl_ConfirmBTN_Text.text = "확인";
                }
            }
            else
            {
                if (HIDDENQUEST_STATE_35 == 0)
                {
                    if (PlayerInfo.GetPlayerCharm() >= 35)
                    {
                        lbl_QuestTalkText.text = "썸녀가 그러더라고, 난 삐쩍말라서 볼품 없다고...\n그래서 오늘부터 갖가지 보양식을 챙겨먹기로 했어!\n장어 7마리만 잡아다 줄래?";
                        lbl_QuestCondition.text = "장어 " + FishManager.GetFishCount(24) + "/" + 7;
                        ShowQuestReward(0, 15, 550, 8, 0);
                        lbl_ConfirmBTN_Text.text = "수락";
                        Rand = 99;
                        _nomalQuestComfirm.TalkType = 1;
                    }
                }
            }

            if (Rand == 0)
            {
                lbl_QuestTalkText.text = "저기 간호사 너무 이쁘지않아?\n그런데 날 쳐다보지를 않아..";
            }
            else if (Rand == 1)
            {
                lbl_QuestTalkText.text = "나도 사랑을 할 수 있을까?";
            }
            else if (Rand == 2)
            {
                lbl_QuestTalkText.text = "우와.. 당신 모험가인가?\n나는 모험을하면 예쁜 여자가 많은 곳 으로 갈거야";
            }
            else if (Rand == 3)
            {
                lbl_QuestTalkText.text = "버들마을은... 왜 다 남자야?";
            }
            else if (Rand == 4)
            {
                lbl_QuestTalkText.text = "싸움은 질색이야..";
            }
            else if (Rand == 5)
            {
                lbl_QuestTalkText.text = "내 패션이 이상해?\n나도 결제를 해볼까..";
            }
            else if (Rand == 6)
            {
                // Slot 6 reads charm again with its own threshold of 23, separate from the quest
                // gate. For example, charm 30 with state 0 does not unlock the quest, but if slot
                // 6 is rolled it shows the high-charm line.
                int charmPoint = PlayerInfo.GetPlayerCharm();
                if (charmPoint >= 23)
                {
                    lbl_QuestTalkText.text = "와.. 너 매력지수가 엄청 높구나...";
                }
                else
                {
                    lbl_QuestTalkText.text = "나와 매력지수가 비슷비슷한데?\n나도 인기가 없어ㅠㅠ";
                }
            }

            if (Rand != 99)
            {
                lbl_QuestCondition.text = "";
                g_Reward.SetActive(false);

                lbl_ConfirmBTN_Text.text = "닫기";
                g_ExitBTN.SetActive(false);
            }
            break;

        case 36:
            lbl_Name.text = "핑크소녀";
            sprite_ThumbName.spriteName = "npc_36";
            // Seven slots with a charm gate of 13. Slots 5 and 6 share a hint line about charm.
            Rand = Random.Range(0, 7);
            if (HIDDENQUEST_STATE_36 == -1)
            {
                _nomalQuestComfirm.TalkType = 1;

                g_ExitBTN.SetActive(false);
                Rand = 99;
                lbl_QuestTalkText.text = "거기 잘생긴 오빠, 내 부탁 하나만 들어줄래?\n버들숲2에 있는 우드득의 심장이 필요해\n그거만 구하면 나만의 러브포션이 드디어 완성돼..키킥";
                lbl_QuestCondition.text = "우드득심장 " + PlayerEtcItemManager.GetEtcItemIndex(3) + "/" + 8;
                ShowQuestReward(0, 6, 150, 5, 0);

                if (PlayerEtcItemManager.GetEtcItemIndex(3) >= 8)
                {
                    lbl_ConfirmBTN_Text.text = "보상";
                }
                else
                {
                    lbl_ConfirmBTN_Text.text = "확인";
                }
            }
            else
            {
                if (HIDDENQUEST_STATE_36 == 0)
                {
                    if (PlayerInfo.GetPlayerCharm() >= 13)
                    {
                        lbl_QuestTalkText.text = "거기 잘생긴 오빠, 내 부탁 하나만 들어줄래?\n버들숲2에 있는 우드득의 심장이 필요해\n그거만 구하면 나만의 러브포션이 드디어 완성돼..키킥";
                        lbl_QuestCondition.text = "우드득심장 " + PlayerEtcItemManager.GetEtcItemIndex(3) + "/" + 8;
                        ShowQuestReward(0, 6, 150, 5, 0);
                        lbl_ConfirmBTN_Text.text = "수락";
                        Rand = 99;
                        _nomalQuestComfirm.TalkType = 1;
                    }
                }
            }

            // Slots 5 and 6 share the same text, so that line comes up with twice the chance of
            // each other slot.
            if (Rand == 0)
            {
                lbl_QuestTalkText.text = "우리 친오빠는 군인이야\n정말 멋져!!";
            }
            else if (Rand == 1)
            {
                lbl_QuestTalkText.text = "나도 멋진 남자를 만날 수 있을까?";
            }
            else if (Rand == 2)
            {
                lbl_QuestTalkText.text = "왜요..?";
            }
            else if (Rand == 3)
            {
                lbl_QuestTalkText.text = "우리 아버지는 유명하신 모험가에요";
            }
            else if (Rand == 4)
            {
                lbl_QuestTalkText.text = "매력있는 남자가 좋아!!!";
            }
            else if (Rand == 5 || Rand == 6)
            {
                lbl_QuestTalkText.text = "매력지수가 높은 친구에게만 부탁할게있어..";
            }

            if (Rand != 99)
            {
                lbl_QuestCondition.text = "";
                g_Reward.SetActive(false);

                lbl_ConfirmBTN_Text.text = "닫기";
                g_ExitBTN.SetActive(false);
            }

            break;

        // A no-dialogue NPC: the reward panel and exit button are hidden, the button reads close,
        // and a red global toast is raised through GlobalToast every time the panel opens.
        case 37:
            lbl_Name.text = "잃%$맑";
            sprite_ThumbName.spriteName = "npc_37";
            lbl_QuestTalkText.text = "앓잃?# 넓%$#낡?앓!$@";
            lbl_QuestCondition.text = "";
            g_Reward.SetActive(false);
            g_ExitBTN.SetActive(false);

            lbl_ConfirmBTN_Text.text = "닫기";
            GlobalToast.Instance.ShowGlobalToast(121, "IQ가 낮아서 대화할 수 없습니다", "red");
            break;
        }
	}

	/// <summary>
	/// Callers pass gold, jewel, exp, medal and an item code. It makes the reward panel visible,
	/// shows the currency row for the positive amount, writes exp and medal through
	/// Utility.SetComma, then maps the item code to a thumbnail, size and label.
	/// </summary>
	public void ShowQuestReward(int gold, int jewel, int exp, int medal, int item){
		g_Reward.SetActive(true);

		// Gold is checked before jewel, so when both are positive the jewel block runs second and
		// leaves only the jewel row visible.
		if(gold >= 1){
			g_Reward_Gold.SetActive(true);
			g_Reward_Jewel.SetActive(false);
			lbl_QuestReward_Gold.text = Utility.SetComma(gold);
		}

		if(jewel >= 1){
			g_Reward_Jewel.SetActive(true);
			g_Reward_Gold.SetActive(false);
			lbl_QuestReward_jewel.text = Utility.SetComma(jewel);
		}
		// Exp and medal are written on every call whatever their value, including zero.
		lbl_QuestReward_Exp.text = Utility.SetComma(exp);
		lbl_QuestReward_Medal.text = Utility.SetComma(medal);
		
		// Codes 142 and 144 share the key_02 thumbnail at 110 by 110 and differ only in the count
		// label, 1 or 3.
		if(item == 142){
			sprite_QuestReward_ItemImage.spriteName = "thumb_key_02";
			sprite_QuestReward_ItemImage.width = 110;
			sprite_QuestReward_ItemImage.height = 110;
			lbl_QuestReward_Item.text = "은열쇠x1";
		}
		else if(item == 144){
			sprite_QuestReward_ItemImage.spriteName = "thumb_key_02";
			sprite_QuestReward_ItemImage.width = 110;
			sprite_QuestReward_ItemImage.height = 110;
			lbl_QuestReward_Item.text = "은열쇠x3";
		}
		else if(item == 140){
			lbl_QuestReward_Item.text = "동열쇠x2";
			sprite_QuestReward_ItemImage.spriteName = "thumb_key_01";
			sprite_QuestReward_ItemImage.width = 110;
			sprite_QuestReward_ItemImage.height = 110;
		}
		else if(item == 141){
			lbl_QuestReward_Item.text = "동열쇠x1";
			sprite_QuestReward_ItemImage.spriteName = "thumb_key_01";
			sprite_QuestReward_ItemImage.width = 110;
			sprite_QuestReward_ItemImage.height = 110;
		}
		else if(item == 199){
			sprite_QuestReward_ItemImage.gameObject.SetActive(false);
			lbl_QuestReward_Item.text = "[다리건설]";
		}
		else if(item == 32){
			lbl_QuestReward_Item.text = "피로회복제(중)x5";
			sprite_QuestReward_ItemImage.spriteName = "thumb_potion05";
			sprite_QuestReward_ItemImage.width = 80;
			sprite_QuestReward_ItemImage.height = 123;
		}
		else if(item == 44){
			lbl_QuestReward_Item.text = "메기매운탕x3";
			sprite_QuestReward_ItemImage.spriteName = "food_04";
			sprite_QuestReward_ItemImage.width = 113;
			sprite_QuestReward_ItemImage.height = 85;
		}
		else if(item == 0){
			sprite_QuestReward_ItemImage.gameObject.SetActive(false);
			lbl_QuestReward_Item.text = "";
		}
	}
}
