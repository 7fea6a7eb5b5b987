/*
 * Runs the NPC quest dialogue panel. Each call to SetQuestTalk reads the selected NPC index
 * (NpcManager.m_iCurrentSelectIndex), that NPC's quest state and the shared step counter
 * m_iQuestTalkStep, then fills the portrait sprite, speaker name and text label for that one step.
 * On a dialogue's last step the panel deactivates itself, clears NpcManager.m_bTalkState, sets the
 * step back to 0 and moves the quest state on, granting rewards and updating the village quest
 * markers through VillageManager01. The quest states are stored through EncryptedPlayerPrefs and
 * chain the NPCs: the chief's intro opens the guard captain (case 12), whose first reward opens
 * case 7, then case 5, case 6, the chief's house quest and the bounty hunter (case 2).
 */
using UnityEngine;
using System;

public class QuestTalkManager : MonoBehaviour
{
	/// <summary>
	/// Index of the dialogue line to render, static and so shared by every instance. SetQuestTalk
	/// only reads it and sets it back to 0 when a dialogue ends, and OnEnable zeroes it; nothing in
	/// this class increments it, so a new line appears only when something raises it and calls
	/// SetQuestTalk again.
	/// </summary>
	public static int m_iQuestTalkStep = 0; //퀘스트 시작 Step

	//General Quest
	public GameObject g_QuestNewImage; //퀘스트새로운퀘스트 이미지
	/// <summary>
	/// Activated whenever a quest hands over a tool: on accepting the case 7, case 6 and case 5
	/// quests.
	/// </summary>
	public GameObject g_InvenNewImage; //퀘스트 보상 인벤 이미지

	/// <summary>
	/// Activated only when tier 2 of the case 12 tiered quests is rewarded.
	/// </summary>
	public GameObject g_ReviewGo; //경비대장 퀘스트 인앱리뷰 팝업


	/// <summary>
	/// Portrait, speaker name and line text are rewritten on every rendered step. Player lines take
	/// their sprite from myPlayer.GetPlayerTalkImageName with the equipped wear index, and NPC
	/// lines use fixed sprite names.
	/// </summary>
	public UISprite sprite_CharacterImage; //캐릭터 이미지 스프라이트
	public UILabel lbl_TalkNpcName; //캐릭터 이름
	public UILabel lbl_TalkText; //토크텍스트 라벨

	public UILabel lbl_NextBTN; //다음버튼

	/// <summary>
	/// Receives reward values read from the QuestText reward arrays, in the order EXP, gold, jewel,
	/// medal, recipe and a trailing 0, with 0 passed for whatever a given NPC does not pay.
	/// </summary>
	public UI_QuestRewardManager _questRewardManager;
	/// <summary>
	/// Used only by the first case 12 acceptance, which calls SetGold(100).
	/// </summary>
	public CommonInfo _commonInfo;
	public TutorialManager _tutorialManager;
	public myPlayer _myPlayer;
	/// <summary>
	/// ShowQuestLeftNotice01 takes the index of the NPC to visit next. Each NPC's opening step
	/// hides the notice again.
	/// </summary>
	public QuestLeftNotice _questLeftNotice;
	/// <summary>
	/// Found by GameObject name in Awake rather than set in the inspector. Every marker update and
	/// every house completion check in SetQuestTalk goes through it.
	/// </summary>
	private VillageManager01 _villageManager01;

	/// <summary>
	/// Two tutorial objects owned by this panel: index 0 is shown when the case 7 quest is
	/// accepted, and index 1 when the case 5 quest is accepted.
	/// </summary>
	public GameObject[] g_Tutorial = new GameObject[2];

	void Awake()
	{
		// The null check keeps any reference that is already set. If no object named
		// VillageManager01 exists when Awake runs, the field stays null.
		if (_villageManager01 == null)
		{
			if (GameObject.Find("VillageManager01") != null)
			{
				_villageManager01 = GameObject.Find("VillageManager01").GetComponent<VillageManager01>();
			}
		}		
	}

	/// <summary>
	/// Every activation restarts at step 0 for the NPC currently selected and renders that step at
	/// once, including the activation made inside SetStartTalk. Because of this, a dialogue closed
	/// with SetActive(false) and opened again always starts over rather than resuming
	/// mid-conversation.
	/// </summary>
	void OnEnable()
	{
		m_iQuestTalkStep = 0;
		SetQuestTalk();
	}

	/// <summary>
	/// Shows the welcome line. SetActive(true) runs OnEnable first if the panel was inactive, and
	/// OnEnable renders step 0 for the selected NPC. The label writes that follow then replace that
	/// text, so they must stay after the activation.
	/// </summary>
	public void SetStartTalk()
	{
		NpcManager.m_bTalkState = true;
		gameObject.SetActive(true);
		sprite_CharacterImage.spriteName = "npc01";
		lbl_TalkNpcName.text = "버들마을촌장";
		lbl_TalkText.text = "포켓월드에 온 것을 환영하오 낯선 이여,\n" + 
			"이 곳 생활에 적응하고 싶다면 나를 찾아오게나";

		// Index 1 is the chief's switch case, so the side notice points the player at the chief.
		_questLeftNotice.ShowQuestLeftNotice01(1);
	}


	#region Quest_Talk_Lib

	//퀘스트 시작 멘트
	public void SetQuestTalk()
	{
		// Dispatches on the selected NPC index, then on that NPC's quest state, then on
		// m_iQuestTalkStep. Inside a case the state checks are separate if blocks evaluated in
		// sequence, so a state written by an earlier block is seen by a later block in the same
		// call. Since the step is reset to 0 at the same moment, that later block can write its
		// step 0 text onto the panel that was just deactivated.
		switch(NpcManager.m_iCurrentSelectIndex)
		{
			// Index 0 has no text. Step 0 does nothing, and step 1 only closes the panel and
			// clears the talk flag.
			case 0:
			if (m_iQuestTalkStep == 1)
			{
				m_iQuestTalkStep = 0;
				NpcManager.m_bTalkState = false;
				gameObject.SetActive(false);
			}
			break;
			//촌장  - 버들마을촌장
			case 1:
			// Chief states: 0 is the intro, and 1 (after the intro) matches no branch here. State
			// 2 offers the house quest, and -2 waits for all thirteen houses at upgrade index 1.
			// After that, each positive state waits for a player level and its negative twin waits
			// for the next index: 3/-3 use level 15 and index 2, 4/-4 use level 30 and index 3,
			// and 5/-5 use level 50 and index 4. State 6 matches no branch.
			if (QUEST_STATE_01 == 0) //퀘스트 시작
			{
				if (m_iQuestTalkStep == 0)
				{
					sprite_CharacterImage.spriteName = "npc01";
					lbl_TalkNpcName.text = "버들마을촌장";
					lbl_TalkText.text = "반갑네, 자네가 마지막 생존자 " + Global.TempPlayerName + "군." + "\n나는 버들마을의 촌장 김도사 라고 하네";

					// Hides the side notice that SetStartTalk showed for this NPC.
					_questLeftNotice.HideQuestLeftNotice01();
				}
				//Player
				else if (m_iQuestTalkStep == 1)
				{
					// Player lines show the portrait for the currently equipped wear index, so the
					// image follows whatever the player is wearing when the step renders.
					sprite_CharacterImage.spriteName = myPlayer.GetPlayerTalkImageName(PlayerWearManager.m_iPlayerWearEquipIndex);
					lbl_TalkNpcName.text = Global.TempPlayerName;
					lbl_TalkText.text = "안녕하세요!";
				}
				//촌장
				else if (m_iQuestTalkStep == 2)
				{
					sprite_CharacterImage.spriteName = "npc01";
					lbl_TalkNpcName.text = "버들마을촌장";
					lbl_TalkText.text = "알다시피, 우리는 외계인의 습격으로부터 피해\n이곳에서 정착하여, 작은 마을을 꾸리고 있다네";
				}
				else if (m_iQuestTalkStep == 3)
				{
					sprite_CharacterImage.spriteName = "npc01";
					lbl_TalkNpcName.text = "버들마을촌장";
					lbl_TalkText.text = "이 전에 살던 올드타운, 골드시티는 흔적만 남아있지..";
				}
				else if (m_iQuestTalkStep == 4)
				{
					sprite_CharacterImage.spriteName = "npc01";
					lbl_TalkNpcName.text = "버들마을촌장";
					lbl_TalkText.text = "우리는 버들마을에서 새롭게 정착하기 위해\n" +
						"이방인들로부터 장사를 통해 살림을 이어가고 있는 중이라네";
				}
				//Player
				else if (m_iQuestTalkStep == 5)
				{
					sprite_CharacterImage.spriteName = myPlayer.GetPlayerTalkImageName(PlayerWearManager.m_iPlayerWearEquipIndex);
					lbl_TalkNpcName.text = Global.TempPlayerName;
					lbl_TalkText.text = "제가 도울 건 없을까요?\n" +
						"마침 돈이 필요하기도 하고..";
				}
				//촌장
				else if (m_iQuestTalkStep == 6)
				{
					sprite_CharacterImage.spriteName = "npc01";
					lbl_TalkNpcName.text = "버들마을촌장";
					lbl_TalkText.text = "마침 잘 되었네, 이곳은 일손이 많이 부족해..\n" +
						"내 뒤에 경비대장을 찾아가 보게";
				}
				else if (m_iQuestTalkStep == 7)
				{
					// Step 7 ends the intro. The chief moves to state 1 and the case 12 quest
					// opens at state 1. The side notice, an event notice and the case 12 marker
					// all point there, while the chief's own enabled marker is hidden.
					gameObject.SetActive(false);
					QUEST_STATE_01 = 1;
					QUEST_STATE_12 = 1;

					_questLeftNotice.ShowQuestLeftNotice01(12);
					EventNotice.Instance.ShowEventNotice(121, "경비대장 퀘스트 오픈!!", "blue");

					m_iQuestTalkStep = 0;
					NpcManager.m_bTalkState = false;

					// g_NPCQuestNotice_ENABLE and g_NPCQuestNotice_DISABLE are indexed with the
					// same numbers as the switch cases. The chief's marker is switched off
					// directly here, while SetQuestNoticeENABLE(12) handles the case 12 marker.
					_villageManager01.g_NPCQuestNotice_ENABLE[1].SetActive(false);
					_villageManager01.SetQuestNoticeENABLE(12);
				}
			}
			//퀘스트 보상
			else if (QUEST_STATE_01 == 2)
			{
				// State 2 is set only when the case 6 quest is rewarded. It runs a five-step offer
				// of the house upgrade quest.
				if (m_iQuestTalkStep == 0)
				{
					_questLeftNotice.HideQuestLeftNotice01();
					sprite_CharacterImage.spriteName = "npc01";
					lbl_TalkNpcName.text = "버들마을촌장";
					lbl_TalkText.text = "오 " + Global.TempPlayerName + "여, 많이 찾아다녔네";
				}
				else if (m_iQuestTalkStep == 1)
				{
					sprite_CharacterImage.spriteName = "npc01";
					lbl_TalkNpcName.text = "버들마을촌장";
					lbl_TalkText.text = "자네의 소문이 자주 들리더군..\n" +
						"그래서 믿음직한 자네에게 임무를 하나 부여해주지";
				}
				//Player
				else if (m_iQuestTalkStep == 2)
				{
					sprite_CharacterImage.spriteName = myPlayer.GetPlayerTalkImageName(PlayerWearManager.m_iPlayerWearEquipIndex);
					lbl_TalkNpcName.text = Global.TempPlayerName;
					lbl_TalkText.text = "우와 그게 무엇이죠?";
				}
				//촌장
				else if (m_iQuestTalkStep == 3)
				{
					sprite_CharacterImage.spriteName = "npc01";
					lbl_TalkNpcName.text = "버들마을촌장";
					lbl_TalkText.text = "현재 집들은 오래되고 너무 낡았어..\n" +
						"집들을 업그레이드해준다면, 수정과 훈장을 든든히 주도록 하겠네";
				}
				else if (m_iQuestTalkStep == 4)
				{
					sprite_CharacterImage.spriteName = "npc01";
					lbl_TalkNpcName.text = "버들마을촌장";
					lbl_TalkText.text = "훈장을 많이 모아서 명예상점에서\n" +
						"특별한 아이템을 구매할 수 있을 걸세.. 그럼 부탁하겠네!";
				}
				//보상처리
				else if (m_iQuestTalkStep == 5)
				{
					// Accepting the offer sets state -2 and also opens the bounty hunter quest
					// (QUEST_STATE_02 = 1, case 2 marker enabled) in the same step.
					gameObject.SetActive(false);
					QUEST_STATE_01 = -2;

					m_iQuestTalkStep = 0;
					NpcManager.m_bTalkState = false;

					int iSelectHouseIndex = 1;
					// Each House_XX array holds one house's objects by upgrade index. The test
					// needs the object at the chosen index to be active for all thirteen houses,
					// so a single house below that index keeps the quest open. If all are already
					// there at acceptance, the chief's marker is enabled at once and
					// HOUSE_UPGRADE_CNT is zeroed; otherwise the disabled marker and the new-quest
					// image show.
					if (_villageManager01._buildGroup.House_01[iSelectHouseIndex].activeSelf &&
					_villageManager01._buildGroup.House_02[iSelectHouseIndex].activeSelf &&
					_villageManager01._buildGroup.House_03[iSelectHouseIndex].activeSelf &&
					_villageManager01._buildGroup.House_04[iSelectHouseIndex].activeSelf &&
					_villageManager01._buildGroup.House_05[iSelectHouseIndex].activeSelf &&
					_villageManager01._buildGroup.House_06[iSelectHouseIndex].activeSelf &&
					_villageManager01._buildGroup.House_07[iSelectHouseIndex].activeSelf &&
					_villageManager01._buildGroup.House_08[iSelectHouseIndex].activeSelf &&
					_villageManager01._buildGroup.House_09[iSelectHouseIndex].activeSelf &&
					_villageManager01._buildGroup.House_10[iSelectHouseIndex].activeSelf &&
					_villageManager01._buildGroup.House_11[iSelectHouseIndex].activeSelf &&
					_villageManager01._buildGroup.House_12[iSelectHouseIndex].activeSelf &&
					_villageManager01._buildGroup.House_13[iSelectHouseIndex].activeSelf)
					{
						_villageManager01.SetQuestNoticeENABLE(1);
						BuildManager.HOUSE_UPGRADE_CNT = 0;
					}
					else
					{
						_villageManager01.SetQuestNoticeDISABLE(1);
						g_QuestNewImage.SetActive(true);
					}
					
					QUEST_STATE_02 = 1;
					_villageManager01.SetQuestNoticeENABLE(2);
				}
			}
			//퀘스트완료상태
			else if (QUEST_STATE_01 == -2)
			{
				// The completion test is re-evaluated on every talk. The dialogue therefore
				// switches from the hint to the reward the first time all thirteen houses show
				// index 1.
				int iSelectHouseIndex = 1;
				if (_villageManager01._buildGroup.House_01[iSelectHouseIndex].activeSelf &&
					_villageManager01._buildGroup.House_02[iSelectHouseIndex].activeSelf &&
					_villageManager01._buildGroup.House_03[iSelectHouseIndex].activeSelf &&
					_villageManager01._buildGroup.House_04[iSelectHouseIndex].activeSelf &&
					_villageManager01._buildGroup.House_05[iSelectHouseIndex].activeSelf &&
					_villageManager01._buildGroup.House_06[iSelectHouseIndex].activeSelf &&
					_villageManager01._buildGroup.House_07[iSelectHouseIndex].activeSelf &&
					_villageManager01._buildGroup.House_08[iSelectHouseIndex].activeSelf &&
					_villageManager01._buildGroup.House_09[iSelectHouseIndex].activeSelf &&
					_villageManager01._buildGroup.House_10[iSelectHouseIndex].activeSelf &&
					_villageManager01._buildGroup.House_11[iSelectHouseIndex].activeSelf &&
					_villageManager01._buildGroup.House_12[iSelectHouseIndex].activeSelf &&
					_villageManager01._buildGroup.House_13[iSelectHouseIndex].activeSelf)
				{
					if (m_iQuestTalkStep == 0)
					{
						sprite_CharacterImage.spriteName = "npc01";
						lbl_TalkNpcName.text = "버들마을촌장";
						lbl_TalkText.text = "소문 듣던 대로 성실하게 잘 해결하였군! 고맙네";
					}
					else if (m_iQuestTalkStep == 1)
					{
						//보상처리
						_questRewardManager.SetQuestReward(QuestText.KingNPC_Reward_EXP[0],0,QuestText.KingNPC_Reward_JEWEL[0],QuestText.KingNPC_Reward_MEDAL[0],0,0);
						// Step 1 pays entry 0 of the KingNPC reward arrays, and later tiers pay
						// entries 1, 2 and 3. State 3 then waits for level 15, and the chief's
						// marker is enabled again.
						gameObject.SetActive(false);
						m_iQuestTalkStep = 0;
						QUEST_STATE_01 = 3;
						
						NpcManager.m_bTalkState = false;

						//다음 퀘스트 준비 완료 마크
						_villageManager01.SetQuestNoticeENABLE(1);
						// HOUSE_UPGRADE_CNT is zeroed whenever a house tier is rewarded, or is
						// found already complete at acceptance.
						BuildManager.HOUSE_UPGRADE_CNT = 0;
					}
				}
				else
				{
					// Until the houses are done, the talk is a one-line hint followed by a close
					// that leaves the state at -2.
					if (m_iQuestTalkStep == 0)
					{
						sprite_CharacterImage.spriteName = "npc01";
						lbl_TalkNpcName.text = "버들마을촌장";
						lbl_TalkText.text = "집을 더블터치하면, 업그레이드가 가능하다네..";
					}
					else if (m_iQuestTalkStep == 1)
					{
						NpcManager.m_bTalkState = false;
						gameObject.SetActive(false);
						m_iQuestTalkStep = 0;
					}
				}
			}

			//퀘스트 1 - 업그레이드 : 2~3단계 (레벨 15까지)
			else if (QUEST_STATE_01 == 3)
			{
				// The level gate reads myPlayer.TempPlayerLevel. At level 14 the player gets the
				// come-back text and the state stays 3. At level 15 the three-step talk runs and
				// step 2 sets -3.
				if (myPlayer.TempPlayerLevel >= 15)
				{
					if (m_iQuestTalkStep == 0)
					{
						sprite_CharacterImage.spriteName = "npc01";
						lbl_TalkNpcName.text = "버들마을촌장";
						lbl_TalkText.text = "덕분에 버들마을이 살아나고 있어..\n마을 분위기도 너무 좋다네";
					}
					else if (m_iQuestTalkStep == 1)
					{
						sprite_CharacterImage.spriteName = "npc01";
						lbl_TalkNpcName.text = "버들마을촌장";
						lbl_TalkText.text = "시간이 괜찮을 때 다음 업그레이드도 부탁하네!";
					}
					else if (m_iQuestTalkStep == 2)
					{
						NpcManager.m_bTalkState = false;
						gameObject.SetActive(false);
						QUEST_STATE_01 = -3;
						m_iQuestTalkStep = 0;

						// This is the same acceptance check as for state 2, but against upgrade
						// index 2. A tier accepted when every house already has index 2 active is
						// marked ready immediately.
						int iSelectHouseIndex = 2;
						if (_villageManager01._buildGroup.House_01[iSelectHouseIndex].activeSelf &&
							_villageManager01._buildGroup.House_02[iSelectHouseIndex].activeSelf &&
							_villageManager01._buildGroup.House_03[iSelectHouseIndex].activeSelf &&
							_villageManager01._buildGroup.House_04[iSelectHouseIndex].activeSelf &&
							_villageManager01._buildGroup.House_05[iSelectHouseIndex].activeSelf &&
							_villageManager01._buildGroup.House_06[iSelectHouseIndex].activeSelf &&
							_villageManager01._buildGroup.House_07[iSelectHouseIndex].activeSelf &&
							_villageManager01._buildGroup.House_08[iSelectHouseIndex].activeSelf &&
							_villageManager01._buildGroup.House_09[iSelectHouseIndex].activeSelf &&
							_villageManager01._buildGroup.House_10[iSelectHouseIndex].activeSelf &&
							_villageManager01._buildGroup.House_11[iSelectHouseIndex].activeSelf &&
							_villageManager01._buildGroup.House_12[iSelectHouseIndex].activeSelf &&
							_villageManager01._buildGroup.House_13[iSelectHouseIndex].activeSelf)
						{
							_villageManager01.SetQuestNoticeENABLE(1);
							BuildManager.HOUSE_UPGRADE_CNT = 0;
						}
						else
						{
							_villageManager01.SetQuestNoticeDISABLE(1);
							g_QuestNewImage.SetActive(true);
						}
					}
				}
				else
				{
					if (m_iQuestTalkStep == 0)
					{
						sprite_CharacterImage.spriteName = "npc01";
						lbl_TalkNpcName.text = "버들마을촌장";
						lbl_TalkText.text = "아직은 너무 어려..\n15살이 되면 찾아오게";
					}
					else if (m_iQuestTalkStep == 1)
					{
						NpcManager.m_bTalkState = false;
						gameObject.SetActive(false);
						m_iQuestTalkStep = 0;
					}
				}
			}
			else if (QUEST_STATE_01 == -3)
			{
				// While the state is -3, every talk re-tests index 2 across all thirteen houses.
				// Only a full set leads to the reward step.
				int iSelectHouseIndex = 2;
				if (_villageManager01._buildGroup.House_01[iSelectHouseIndex].activeSelf &&
					_villageManager01._buildGroup.House_02[iSelectHouseIndex].activeSelf &&
					_villageManager01._buildGroup.House_03[iSelectHouseIndex].activeSelf &&
					_villageManager01._buildGroup.House_04[iSelectHouseIndex].activeSelf &&
					_villageManager01._buildGroup.House_05[iSelectHouseIndex].activeSelf &&
					_villageManager01._buildGroup.House_06[iSelectHouseIndex].activeSelf &&
					_villageManager01._buildGroup.House_07[iSelectHouseIndex].activeSelf &&
					_villageManager01._buildGroup.House_08[iSelectHouseIndex].activeSelf &&
					_villageManager01._buildGroup.House_09[iSelectHouseIndex].activeSelf &&
					_villageManager01._buildGroup.House_10[iSelectHouseIndex].activeSelf &&
					_villageManager01._buildGroup.House_11[iSelectHouseIndex].activeSelf &&
					_villageManager01._buildGroup.House_12[iSelectHouseIndex].activeSelf &&
					_villageManager01._buildGroup.House_13[iSelectHouseIndex].activeSelf)
				{
					if (m_iQuestTalkStep == 0)
					{
						sprite_CharacterImage.spriteName = "npc01";
						lbl_TalkNpcName.text = "버들마을촌장";
						lbl_TalkText.text = "대단하군, 여행만 다니기에는 너무 아까운 인재야\n" +
							"자네가 원하면 조만간 좋은 자리를 물려주겠네!";
					}
					else if (m_iQuestTalkStep == 1)
					{
						//보상처리
						_questRewardManager.SetQuestReward(QuestText.KingNPC_Reward_EXP[1], 0, QuestText.KingNPC_Reward_JEWEL[1], QuestText.KingNPC_Reward_MEDAL[1], 0, 0);
						// Entry 1 of the KingNPC reward arrays is paid, and the state moves to 4,
						// which is gated at level 30.
						NpcManager.m_bTalkState = false;
						gameObject.SetActive(false);
						m_iQuestTalkStep = 0;
						QUEST_STATE_01 = 4;

						//다음퀘스트 준비 상태로 변경
						BuildManager.HOUSE_UPGRADE_CNT = 0;
						
						_villageManager01.SetQuestNoticeENABLE(1);
					}
				}
				else
				{
					if (m_iQuestTalkStep == 0)
					{
						sprite_CharacterImage.spriteName = "npc01";
						lbl_TalkNpcName.text = "버들마을촌장";
						lbl_TalkText.text = "시간이 괜찮을 때 다음 집 업그레이드도 부탁하네!";
					}
					else if (m_iQuestTalkStep == 1)
					{
						NpcManager.m_bTalkState = false;
						gameObject.SetActive(false);
						m_iQuestTalkStep = 0;
					}
				}
			}

			//퀘스트 1 - 업그레이드 : 3~4단계 (레벨 30까지)
			else if (QUEST_STATE_01 == 4)
			{
				// This is the same gate pattern with a threshold of 30. A successful step 2 moves
				// the state to -4.
				if (myPlayer.TempPlayerLevel >= 30)
				{
					if (m_iQuestTalkStep == 0)
					{
						sprite_CharacterImage.spriteName = "npc01";
						lbl_TalkNpcName.text = "버들마을촌장";
						lbl_TalkText.text = "못 하는 게 없는 친구로군, 마을 분위기가 좋아져서 외부인의 왕래도\n" +
							"잦아져서 마을 활성화에 엄청난 도움이 되고 있네";
					}
					else if (m_iQuestTalkStep == 1)
					{
						sprite_CharacterImage.spriteName = "npc01";
						lbl_TalkNpcName.text = "버들마을촌장";
						lbl_TalkText.text = "솜씨가 대단하니, 건물 업그레이드는 자네에게 맡기겠네";
					}
					else if (m_iQuestTalkStep == 2)
					{
						NpcManager.m_bTalkState = false;
						gameObject.SetActive(false);
						QUEST_STATE_01 = -4;
						m_iQuestTalkStep = 0;

						// The acceptance check for this tier uses upgrade index 3.
						int iSelectHouseIndex = 3;
						if (_villageManager01._buildGroup.House_01[iSelectHouseIndex].activeSelf &&
							_villageManager01._buildGroup.House_02[iSelectHouseIndex].activeSelf &&
							_villageManager01._buildGroup.House_03[iSelectHouseIndex].activeSelf &&
							_villageManager01._buildGroup.House_04[iSelectHouseIndex].activeSelf &&
							_villageManager01._buildGroup.House_05[iSelectHouseIndex].activeSelf &&
							_villageManager01._buildGroup.House_06[iSelectHouseIndex].activeSelf &&
							_villageManager01._buildGroup.House_07[iSelectHouseIndex].activeSelf &&
							_villageManager01._buildGroup.House_08[iSelectHouseIndex].activeSelf &&
							_villageManager01._buildGroup.House_09[iSelectHouseIndex].activeSelf &&
							_villageManager01._buildGroup.House_10[iSelectHouseIndex].activeSelf &&
							_villageManager01._buildGroup.House_11[iSelectHouseIndex].activeSelf &&
							_villageManager01._buildGroup.House_12[iSelectHouseIndex].activeSelf &&
							_villageManager01._buildGroup.House_13[iSelectHouseIndex].activeSelf)
						{
							_villageManager01.SetQuestNoticeENABLE(1);
							BuildManager.HOUSE_UPGRADE_CNT = 0;
						}
						else
						{
							_villageManager01.SetQuestNoticeDISABLE(1);
							g_QuestNewImage.SetActive(true);
						}
					}
				}
				else
				{
					if (m_iQuestTalkStep == 0)
					{
						sprite_CharacterImage.spriteName = "npc01";
						lbl_TalkNpcName.text = "버들마을촌장";
						lbl_TalkText.text = "아직은 너무 어려..\n30살이 되면 찾아오게";
					}
					else if (m_iQuestTalkStep == 1)
					{
						NpcManager.m_bTalkState = false;
						gameObject.SetActive(false);
						m_iQuestTalkStep = 0;
					}
				}
			}
			else if (QUEST_STATE_01 == -4)
			{
				// While the state is -4, the completion test uses upgrade index 3.
				int iSelectHouseIndex = 3;
				if (_villageManager01._buildGroup.House_01[iSelectHouseIndex].activeSelf &&
					_villageManager01._buildGroup.House_02[iSelectHouseIndex].activeSelf &&
					_villageManager01._buildGroup.House_03[iSelectHouseIndex].activeSelf &&
					_villageManager01._buildGroup.House_04[iSelectHouseIndex].activeSelf &&
					_villageManager01._buildGroup.House_05[iSelectHouseIndex].activeSelf &&
					_villageManager01._buildGroup.House_06[iSelectHouseIndex].activeSelf &&
					_villageManager01._buildGroup.House_07[iSelectHouseIndex].activeSelf &&
					_villageManager01._buildGroup.House_08[iSelectHouseIndex].activeSelf &&
					_villageManager01._buildGroup.House_09[iSelectHouseIndex].activeSelf &&
					_villageManager01._buildGroup.House_10[iSelectHouseIndex].activeSelf &&
					_villageManager01._buildGroup.House_11[iSelectHouseIndex].activeSelf &&
					_villageManager01._buildGroup.House_12[iSelectHouseIndex].activeSelf &&
					_villageManager01._buildGroup.House_13[iSelectHouseIndex].activeSelf)
				{
					if (m_iQuestTalkStep == 0)
					{
						sprite_CharacterImage.spriteName = "npc01";
						lbl_TalkNpcName.text = "버들마을촌장";
						lbl_TalkText.text = "말이 필요없군! 완벽해!\n자네가 온 뒤로 마을 분위기가 너무 좋아";
					}
					else if (m_iQuestTalkStep == 1)
					{
						//보상처리
						_questRewardManager.SetQuestReward(QuestText.KingNPC_Reward_EXP[2], 0, QuestText.KingNPC_Reward_JEWEL[2], QuestText.KingNPC_Reward_MEDAL[2], 0, 0);
						// Entry 2 of the KingNPC reward arrays is paid, and the state moves to 5,
						// which is gated at level 50.
						NpcManager.m_bTalkState = false;
						gameObject.SetActive(false);
						m_iQuestTalkStep = 0;
						QUEST_STATE_01 = 5;

						//다음퀘스트 준비 상태로 변경
						BuildManager.HOUSE_UPGRADE_CNT = 0;
						
						_villageManager01.SetQuestNoticeENABLE(1);
					}
				}
				else
				{
					if (m_iQuestTalkStep == 0)
					{
						sprite_CharacterImage.spriteName = "npc01";
						lbl_TalkNpcName.text = "버들마을촌장";
						lbl_TalkText.text = "솜씨가 대단하니, 건물 업그레이드는 자네에게 맡기겠네";
					}
					else if (m_iQuestTalkStep == 1)
					{
						NpcManager.m_bTalkState = false;
						gameObject.SetActive(false);
						m_iQuestTalkStep = 0;
					}
				}
			}

			//퀘스트 1 - 업그레이드 : 4~5단계 (레벨 50까지)
			else if (QUEST_STATE_01 == 5)
			{
				// This is the final level gate, with a threshold of 50. A successful step 2 moves
				// the state to -5.
				if (myPlayer.TempPlayerLevel >= 50)
				{
					if (m_iQuestTalkStep == 0)
					{
						sprite_CharacterImage.spriteName = "npc01";
						lbl_TalkNpcName.text = "버들마을촌장";
						lbl_TalkText.text = Global.TempPlayerName + "씨 덕분에 살기좋은 마을 2위로\n" +
							"선정되어 포켓신문에 기사도 나왔다네..";
					}
					else if (m_iQuestTalkStep == 1)
					{
						sprite_CharacterImage.spriteName = "npc01";
						lbl_TalkNpcName.text = "버들마을촌장";
						lbl_TalkText.text = "조금만 힘을 더 써서 1위의 버들마을로 만들어보세!";
					}
					else if (m_iQuestTalkStep == 2)
					{
						NpcManager.m_bTalkState = false;
						gameObject.SetActive(false);
						QUEST_STATE_01 = -5;
						m_iQuestTalkStep = 0;

						// The acceptance check for the last tier uses upgrade index 4.
						int iSelectHouseIndex = 4;
						if (_villageManager01._buildGroup.House_01[iSelectHouseIndex].activeSelf &&
							_villageManager01._buildGroup.House_02[iSelectHouseIndex].activeSelf &&
							_villageManager01._buildGroup.House_03[iSelectHouseIndex].activeSelf &&
							_villageManager01._buildGroup.House_04[iSelectHouseIndex].activeSelf &&
							_villageManager01._buildGroup.House_05[iSelectHouseIndex].activeSelf &&
							_villageManager01._buildGroup.House_06[iSelectHouseIndex].activeSelf &&
							_villageManager01._buildGroup.House_07[iSelectHouseIndex].activeSelf &&
							_villageManager01._buildGroup.House_08[iSelectHouseIndex].activeSelf &&
							_villageManager01._buildGroup.House_09[iSelectHouseIndex].activeSelf &&
							_villageManager01._buildGroup.House_10[iSelectHouseIndex].activeSelf &&
							_villageManager01._buildGroup.House_11[iSelectHouseIndex].activeSelf &&
							_villageManager01._buildGroup.House_12[iSelectHouseIndex].activeSelf &&
							_villageManager01._buildGroup.House_13[iSelectHouseIndex].activeSelf)
						{
							_villageManager01.SetQuestNoticeENABLE(1);
							BuildManager.HOUSE_UPGRADE_CNT = 0;
						}
						else
						{
							_villageManager01.SetQuestNoticeDISABLE(1);
							g_QuestNewImage.SetActive(true);
						}
					}
				}
				else
				{
					if (m_iQuestTalkStep == 0)
					{
						sprite_CharacterImage.spriteName = "npc01";
						lbl_TalkNpcName.text = "버들마을촌장";
						lbl_TalkText.text = "아직은 너무 어려..\n50살이 되면 찾아오게";
					}
					else if (m_iQuestTalkStep == 1)
					{
						NpcManager.m_bTalkState = false;
						gameObject.SetActive(false);
						m_iQuestTalkStep = 0;
					}
				}
			}
			else if (QUEST_STATE_01 == -5)
			{
				// While the state is -5, the completion test uses upgrade index 4.
				int iSelectHouseIndex = 4;
				if (_villageManager01._buildGroup.House_01[iSelectHouseIndex].activeSelf &&
					_villageManager01._buildGroup.House_02[iSelectHouseIndex].activeSelf &&
					_villageManager01._buildGroup.House_03[iSelectHouseIndex].activeSelf &&
					_villageManager01._buildGroup.House_04[iSelectHouseIndex].activeSelf &&
					_villageManager01._buildGroup.House_05[iSelectHouseIndex].activeSelf &&
					_villageManager01._buildGroup.House_06[iSelectHouseIndex].activeSelf &&
					_villageManager01._buildGroup.House_07[iSelectHouseIndex].activeSelf &&
					_villageManager01._buildGroup.House_08[iSelectHouseIndex].activeSelf &&
					_villageManager01._buildGroup.House_09[iSelectHouseIndex].activeSelf &&
					_villageManager01._buildGroup.House_10[iSelectHouseIndex].activeSelf &&
					_villageManager01._buildGroup.House_11[iSelectHouseIndex].activeSelf &&
					_villageManager01._buildGroup.House_12[iSelectHouseIndex].activeSelf &&
					_villageManager01._buildGroup.House_13[iSelectHouseIndex].activeSelf)
				{
					if (m_iQuestTalkStep == 0)
					{
						sprite_CharacterImage.spriteName = "npc01";
						lbl_TalkNpcName.text = "버들마을촌장";
						lbl_TalkText.text = "촌장으로써 정말 기쁘고 자랑스럽네!";
					}
					else if (m_iQuestTalkStep == 1)
					{
						//보상처리
						_questRewardManager.SetQuestReward(QuestText.KingNPC_Reward_EXP[3], 0, QuestText.KingNPC_Reward_JEWEL[3], QuestText.KingNPC_Reward_MEDAL[3], 0, 0);
						// Entry 3 pays the last tier. State 6 matches no branch above, so both
						// chief markers are hidden instead of one being enabled.
						NpcManager.m_bTalkState = false;
						gameObject.SetActive(false);
						m_iQuestTalkStep = 0;
						QUEST_STATE_01 = 6;

						//다음퀘스트 준비 상태로 변경
						BuildManager.HOUSE_UPGRADE_CNT = 0;
						
						_villageManager01.g_NPCQuestNotice_ENABLE[1].SetActive(false);
						_villageManager01.g_NPCQuestNotice_DISABLE[1].SetActive(false);
					}
				}
				else
				{
					if (m_iQuestTalkStep == 0)
					{
						sprite_CharacterImage.spriteName = "npc01";
						lbl_TalkNpcName.text = "버들마을촌장";
						lbl_TalkText.text = "조금만 힘을 더 건물을 업그레이드해서 1위의 버들마을로 만들어보세!";
					}
					else if (m_iQuestTalkStep == 1)
					{
						NpcManager.m_bTalkState = false;
						gameObject.SetActive(false);
						m_iQuestTalkStep = 0;
					}
				}
			}

			break;

			//가구상인
			case 7:
			// Case 7 states: 1 is offered (set by the first case 12 reward), -1 is accepted and
			// waits for type 1 trees, and 2 is done. The two blocks are separate ifs, so the -1
			// set at step 3 is also seen by the second block in this same call.
			if (QUEST_STATE_07 == 1) //퀘스트 시작
			{
				if (m_iQuestTalkStep == 0)
				{
					sprite_CharacterImage.spriteName = myPlayer.GetPlayerTalkImageName(PlayerWearManager.m_iPlayerWearEquipIndex);
					_questLeftNotice.HideQuestLeftNotice01();
					lbl_TalkNpcName.text = Global.TempPlayerName;
					lbl_TalkText.text = "안녕하세요,\n여기로 가면 돈을 벌 수 있다고...";
				}
				//Npc
				else if (m_iQuestTalkStep == 1)
				{
					sprite_CharacterImage.spriteName = "npc07";
					lbl_TalkNpcName.text = "가구상인";
					lbl_TalkText.text = "오 안녕, 마침 잘 왔어!\n" +
						"알바를 구하고 있었는데, 조금만 도와주겠어?";
				}
				else if (m_iQuestTalkStep == 2)
				{
					sprite_CharacterImage.spriteName = "npc07";
					lbl_TalkNpcName.text = "가구상인";
					lbl_TalkText.text = "여기 도끼를 줄 테니,\n" +
						"버들숲으로 나가서 감나무 10개만 채집해줘";
				}
				//보상
				else if (m_iQuestTalkStep == 3)
				{
					// Step 3 accepts the quest. It grants the tool through
					// PlayerWeaponManager.SetWeaponIndex, shows a toast and shows this panel's
					// tutorial object 0.
					NpcManager.m_bTalkState = false;
					gameObject.SetActive(false);
					QUEST_STATE_07 = -1;

					m_iQuestTalkStep = 0;

					g_InvenNewImage.SetActive(true);
					PlayerWeaponManager.SetWeaponIndex(101,1);
					GlobalToast.Instance.ShowGlobalToast(121, "도끼 획득!", "blue");

					g_Tutorial[0].SetActive(true);
					
					// Trees collected before acceptance count too. If TreeManager.GetTreeCount(1)
					// already reaches iTreeCollectQuestValue[0], the case 7 marker starts ready.
					if (TreeManager.GetTreeCount(1) >= QuestText.iTreeCollectQuestValue[0])
					{
						_villageManager01.SetQuestNoticeENABLE(7);
					}
					else
					{
						_villageManager01.SetQuestNoticeDISABLE(7);
						g_QuestNewImage.SetActive(true);
					}
				}
			}
			if (QUEST_STATE_07 == -1)
			{
				// The tree count is checked on every talk, so the reward dialogue appears as soon
				// as enough trees are held.
				if (TreeManager.GetTreeCount(1) >= QuestText.iTreeCollectQuestValue[0])
				{
					//퀘스트 보상
					if (m_iQuestTalkStep == 0)
					{
						sprite_CharacterImage.spriteName = "npc07";
						lbl_TalkNpcName.text = "가구상인";
						lbl_TalkText.text = "쓸만한 감나무를 가져왔군!\n" +
							"이제 내 옆집에 있는 생선장수를 찾아가봐";
					}
					else if (m_iQuestTalkStep == 1)
					{
						//보상처리
						_questRewardManager.SetQuestReward(QuestText.TreeNPC_Reward_EXP[0], QuestText.TreeNPC_Reward_GOLD[0],0,QuestText.TreeNPC_Reward_MEDAL[0], QuestText.TreeNPC_Reward_RECIPE[0],0);
						NpcManager.m_bTalkState = false;
						gameObject.SetActive(false);
						m_iQuestTalkStep = 0;
						// Only the required amount is removed from the stock, not the whole stock.
						// With a requirement of 10 and 14 trees held, 4 remain.
						TreeManager.SetTreeCount(1,TreeManager.GetTreeCount(1)  - QuestText.iTreeCollectQuestValue[0]);
						QUEST_STATE_07 = 2;

						//생선장수 퀘스트 준비
						QUEST_STATE_05 = 1;

						// Opens the case 5 quest and hides both case 7 markers, since this quest
						// has no later stage.
						_questLeftNotice.ShowQuestLeftNotice01(5);
						_villageManager01.g_NPCQuestNotice_ENABLE[7].SetActive(false);
						_villageManager01.g_NPCQuestNotice_DISABLE[7].SetActive(false);
		
						EventNotice.Instance.ShowEventNotice(121, "생선장수 퀘스트 오픈!!", "blue");
						_villageManager01.SetQuestNoticeENABLE(5);
					}
				}
				else
				{
					if (m_iQuestTalkStep == 0)
					{
						sprite_CharacterImage.spriteName = "npc07";
						lbl_TalkNpcName.text = "가구상인";
						lbl_TalkText.text = "버들숲으로 나가서 감나무 10개만 채집해줘";
					}
					else if (m_iQuestTalkStep == 1)
					{
						NpcManager.m_bTalkState = false;
						gameObject.SetActive(false);
						m_iQuestTalkStep = 0;
					}
				}
			}
			break;
			//경비대장 - 김공익
			case 12:
			// Case 12 states: 1 is the first quest offered, -1 is that quest accepted, and 0
			// follows its reward. From 2 upward the quests are tiered: N means tier N is offered
			// and -N means it is accepted. Tier N reads index N-1 of the QuestText soldier arrays.
			if (QUEST_STATE_12 == 1) //퀘스트 시작
			{
				if (m_iQuestTalkStep == 0)
				{
					sprite_CharacterImage.spriteName = "npc12";
					_questLeftNotice.HideQuestLeftNotice01();
					lbl_TalkNpcName.text = "김공익";
					lbl_TalkText.text = "반갑습니다. 버들마을을 지키고 있는,\n" +
						"경비대장 하사 김공익입니다";
				}
				else if (m_iQuestTalkStep == 1)
				{
					sprite_CharacterImage.spriteName = "npc12";
					lbl_TalkNpcName.text = "김공익";
					lbl_TalkText.text = "저 밖에 방해꾼 몬스터들 때문에,\n" +
						"외부인과의 거래에 어려움을 겪고 있습니다";
				}
				else if (m_iQuestTalkStep == 2)
				{
					sprite_CharacterImage.spriteName = "npc12";
					lbl_TalkNpcName.text = "김공익";
					lbl_TalkText.text = "몬스터 퇴치를 도와줄 수 있습니까?";
				}
				//Player
				else if (m_iQuestTalkStep == 3)
				{
					sprite_CharacterImage.spriteName = myPlayer.GetPlayerTalkImageName(PlayerWearManager.m_iPlayerWearEquipIndex);
					lbl_TalkNpcName.text = Global.TempPlayerName;
					lbl_TalkText.text = "제가 어떻게 잡아요?";
				}
				//Npc
				else if (m_iQuestTalkStep == 4)
				{
					sprite_CharacterImage.spriteName = "npc12";
					lbl_TalkNpcName.text = "김공익";
					lbl_TalkText.text = "그건 걱정하지 마십시오.\n" +
						"저희 군대 보급품인 돌망치 제작서를 드릴게요";
				}
				//Player
				else if (m_iQuestTalkStep == 5)
				{
					sprite_CharacterImage.spriteName = myPlayer.GetPlayerTalkImageName(PlayerWearManager.m_iPlayerWearEquipIndex);
					lbl_TalkNpcName.text = Global.TempPlayerName;
					lbl_TalkText.text = "돌망치가.. 군용이에요? \n네.. 한번 제작 해볼게요!";
				}
				//Npc
				else if (m_iQuestTalkStep == 6)
				{
					sprite_CharacterImage.spriteName = "npc12";
					lbl_TalkNpcName.text = "김공익";
					lbl_TalkText.text = QuestText.str_SoldierQuestText[0];
				}
				//보상
				else if (m_iQuestTalkStep == 7)
				{
					// Acceptance sets TutorialManager.m_iTutorialStep to 1 and shows
					// TutorialManager's own tutorial object 1, which is separate from this panel's
					// g_Tutorial array.
					TutorialManager.m_iTutorialStep = 1;
					_tutorialManager.g_Tutorial[1].SetActive(true);
					NpcManager.m_bTalkState = false;
					gameObject.SetActive(false);
					QUEST_STATE_12 = -1;
					m_iQuestTalkStep = 0;

					//보상처리
					//돌망치 제작서 보상
					PlayerEtcItemManager.SetEtcItemIndex(125,PlayerEtcItemManager.GetEtcItemIndex(125) + 3);

					//보상 아이템
					RockManager.SetRockCount(1,RockManager.GetRockCount(1) + 10);
					// This joins the etc item and rock stock increments made just above as the
					// acceptance reward.
					_commonInfo.SetGold(100);

					// The marker starts ready if UI_QuestManager.ENEMY_QUEST_KILL_CNT already
					// meets iSoldierQuestValue[0] at acceptance.
					if (UI_QuestManager.ENEMY_QUEST_KILL_CNT >= QuestText.iSoldierQuestValue[0])
					{
						_villageManager01.SetQuestNoticeENABLE(12);
					}
					else
					{
						_villageManager01.SetQuestNoticeDISABLE(12);
						g_QuestNewImage.SetActive(true);
					}
				}
			}
			if (QUEST_STATE_12 == -1)
			{
				if (UI_QuestManager.ENEMY_QUEST_KILL_CNT >= QuestText.iSoldierQuestValue[0])
				{
					//퀘스트 보상
					if (m_iQuestTalkStep == 0)
					{
						sprite_CharacterImage.spriteName = "npc12";
						lbl_TalkNpcName.text = "김공익";
						lbl_TalkText.text = "덕분에 외부인이 조금씩 늘고 있습니다!\n"
								+ "여기 마을에 있는 가구상인을 찾아가 보십시오";
					}
					else if (m_iQuestTalkStep == 1)
					{
						//보상처리
						_questRewardManager.SetQuestReward(QuestText.SoldierNPC_Reward_EXP[0], QuestText.SoldierNPC_Reward_GOLD[0],0,QuestText.SoldierNPC_Reward_MEDAL[0],0,0);
						NpcManager.m_bTalkState = false;
						gameObject.SetActive(false);
						m_iQuestTalkStep = 0;

						// The first quest ends at state 0, which neither the end check nor the
						// tiered blocks below match. The case 7 quest opens, and the kill counter
						// is zeroed so these kills do not count toward any later tier.
						QUEST_STATE_12 = 0;

						//가구상인 퀘스트 시작
						QUEST_STATE_07 = 1;

						_questLeftNotice.ShowQuestLeftNotice01(7);
						EventNotice.Instance.ShowEventNotice(121, "가구상인 퀘스트 오픈!!", "blue");

						_villageManager01.g_NPCQuestNotice_DISABLE[12].SetActive(false);
						_villageManager01.g_NPCQuestNotice_ENABLE[12].SetActive(false);
						_villageManager01.SetQuestNoticeENABLE(7);

						UI_QuestManager.ENEMY_QUEST_KILL_CNT = 0;
					}
				}
				else
				{
					if (m_iQuestTalkStep == 0)
					{
						sprite_CharacterImage.spriteName = "npc12";
						lbl_TalkNpcName.text = "김공익";
						lbl_TalkText.text = QuestText.str_SoldierQuestText2[0];
					}
					else if (m_iQuestTalkStep == 1)
					{
						NpcManager.m_bTalkState = false;
						gameObject.SetActive(false);
						m_iQuestTalkStep = 0;
					}
				}
			}

			// Snapshot taken after the two blocks above, so it includes any change they made in
			// this call. The writes made further down go to QUEST_STATE_12 only, not to this
			// local.
			int iSoldierState = QUEST_STATE_12;
			//퀘스트 종료
			if (iSoldierState == QuestText.str_SoldierQuestText.Length + 1)
			{
				if (m_iQuestTalkStep == 0)
				{
					sprite_CharacterImage.spriteName = "npc12";
					lbl_TalkNpcName.text = "김공익";
					lbl_TalkText.text = "곧 업데이트 됩니다!";
				}
				else if (m_iQuestTalkStep == 1)
				{
					NpcManager.m_bTalkState = false;
					gameObject.SetActive(false);
					m_iQuestTalkStep = 0;
				}
			}
			else if (Mathf.Abs(iSoldierState) >= 2)
			{
				// The test above uses Mathf.Abs, so negative states such as -3 also enter it. For
				// those, steps 0 and 1 write labels here, and the reward block below overwrites
				// them in the same call. Step 2 is never reached for a negative state, because
				// that block closes the panel at step 1.
				if (m_iQuestTalkStep == 0)
				{
					sprite_CharacterImage.spriteName = "npc12";
					_questLeftNotice.HideQuestLeftNotice01();
					lbl_TalkNpcName.text = "김공익";
					lbl_TalkText.text = QuestText.str_SoldierStartText[
						UnityEngine.Random.Range(0,QuestText.str_SoldierStartText.Length)];
				}
				else if (m_iQuestTalkStep == 1)
				{
					// Tier N shows str_SoldierQuestText[N-1]. At state 3, for example, index 2 is
					// used.
					sprite_CharacterImage.spriteName = "npc12";
					lbl_TalkNpcName.text = "김공익";
					lbl_TalkText.text = QuestText.str_SoldierQuestText[
						Mathf.Abs(iSoldierState) - 1];
				}
				else if (m_iQuestTalkStep == 2)
				{
					NpcManager.m_bTalkState = false;
					gameObject.SetActive(false);
					// Accepting flips the sign, so state 3 becomes -3 and the next talk goes to
					// the reward block. The marker is enabled at once if the kill count already
					// reaches iSoldierQuestValue[2].
					QUEST_STATE_12 = -iSoldierState;
					m_iQuestTalkStep = 0;

					if (UI_QuestManager.ENEMY_QUEST_KILL_CNT >= QuestText.iSoldierQuestValue[iSoldierState - 1])
					{
						_villageManager01.SetQuestNoticeENABLE(12);
					}
					else
					{
						_villageManager01.SetQuestNoticeDISABLE(12);
					}
				}
			}

			if (iSoldierState <= -2)
			{
				// For state -N, the requirement is iSoldierQuestValue[N-1]. Meeting it leads to a
				// random reward line and then the payout; otherwise the talk shows
				// str_SoldierQuestText2[N-1] and closes.
				if (UI_QuestManager.ENEMY_QUEST_KILL_CNT >= 
					QuestText.iSoldierQuestValue[
					Mathf.Abs(iSoldierState)-1])
				{
					if (m_iQuestTalkStep == 0)
					{
						sprite_CharacterImage.spriteName = "npc12";
						lbl_TalkNpcName.text = "김공익";
						lbl_TalkText.text =
						QuestText.str_SoldierRewardText[
							UnityEngine.Random.Range(0,
							QuestText.str_SoldierRewardText.Length)];
					}
					else if (m_iQuestTalkStep == 1)
					{
						//보상처리
						_questRewardManager.SetQuestReward(QuestText.SoldierNPC_Reward_EXP[
							Mathf.Abs(iSoldierState)-1],QuestText.SoldierNPC_Reward_GOLD[
							Mathf.Abs(iSoldierState)-1],0,QuestText.SoldierNPC_Reward_MEDAL[
							Mathf.Abs(iSoldierState)-1],0,0);
						NpcManager.m_bTalkState = false;
						gameObject.SetActive(false);
						m_iQuestTalkStep = 0;

						//김공익 만족도 완성
						if (Mathf.Abs(iSoldierState) == 2)
						{
							// Shown only when the tier just rewarded is tier 2.
							g_ReviewGo.SetActive(true);
						}

						//다음 퀘스트 준비 상태로 변경
						QUEST_STATE_12 = Mathf.Abs(iSoldierState) + 1;

						// After tier N the state becomes N+1. If that goes past the last entry of
						// iSoldierQuestValue (length 5 gives state 6), no tier remains, so the
						// disabled marker and new-quest image show; otherwise the marker shows
						// ready for the next offer.
						if (QUEST_STATE_12 >= QuestText.iSoldierQuestValue.Length + 1)
						{
							_villageManager01.SetQuestNoticeDISABLE(12);

							g_QuestNewImage.SetActive(true);
						}
						else
						{
							_villageManager01.SetQuestNoticeENABLE(12);
						}
						// The kill counter is zeroed so the next tier counts from 0.
						UI_QuestManager.ENEMY_QUEST_KILL_CNT = 0;
					}
				}
				else
				{
					if (m_iQuestTalkStep == 0)
					{
						sprite_CharacterImage.spriteName = "npc12";
						lbl_TalkNpcName.text = "김공익";
						lbl_TalkText.text = QuestText.str_SoldierQuestText2[
							Mathf.Abs(iSoldierState) - 1];
					}
					else if (m_iQuestTalkStep == 1)
					{
						NpcManager.m_bTalkState = false;
						gameObject.SetActive(false);
						m_iQuestTalkStep = 0;
					}
				}
			}
			break;
			//광물공예사
			case 6:
			// Case 6 states: 1 is offered (set by the case 5 reward), -1 is accepted and waits for
			// type 1 rocks against iRockCollectQuestValue[0], and 2 is done.
			if (QUEST_STATE_06 == 1) //퀘스트 시작
			{
				if (m_iQuestTalkStep == 0)
				{
					sprite_CharacterImage.spriteName = "npc06";
					_questLeftNotice.HideQuestLeftNotice01();
					lbl_TalkNpcName.text = "광물공예사";
					lbl_TalkText.text = "옷을 보아하니, 보석을 사러 온 거같지는 않고..";
				}
				else if (m_iQuestTalkStep == 1)
				{
					sprite_CharacterImage.spriteName = "npc06";
					lbl_TalkNpcName.text = "광물공예사";
					lbl_TalkText.text = "물건을 훔치러 온 거라면, 바로 경비대장에게 호출하겠소";
				}
				//Player
				else if (m_iQuestTalkStep == 2)
				{
					sprite_CharacterImage.spriteName = myPlayer.GetPlayerTalkImageName(PlayerWearManager.m_iPlayerWearEquipIndex);
					lbl_TalkNpcName.text = Global.TempPlayerName;
					lbl_TalkText.text = "아니에요. 일을 찾아왔어요";
				}
				//Npc
				else if (m_iQuestTalkStep == 3)
				{
					sprite_CharacterImage.spriteName = "npc06";
					lbl_TalkNpcName.text = "광물공예사";
					lbl_TalkText.text = "아 그렇군. 오해해서 미안하네";
				}
				else if (m_iQuestTalkStep == 4)
				{
					sprite_CharacterImage.spriteName = "npc06";
					lbl_TalkNpcName.text = "광물공예사";
					lbl_TalkText.text = "일을 찾아왔으면.. 혹시 필드를 돌아다니다가\n" +
					"광물이 보이면 채집 좀 해다 주게";
				}
				else if (m_iQuestTalkStep == 5)
				{
					sprite_CharacterImage.spriteName = "npc06";
					lbl_TalkNpcName.text = "광물공예사";
					lbl_TalkText.text = "여기 곡괭이를 주겠네";
				}
				//Player
				else if (m_iQuestTalkStep == 6)
				{
					sprite_CharacterImage.spriteName = myPlayer.GetPlayerTalkImageName(PlayerWearManager.m_iPlayerWearEquipIndex);
					lbl_TalkNpcName.text = Global.TempPlayerName;
					lbl_TalkText.text = "네! 무슨 광물을 채집하면 되죠?";
				}
				else if (m_iQuestTalkStep == 7)
				{
					sprite_CharacterImage.spriteName = "npc06";
					lbl_TalkNpcName.text = "광물공예사";
					lbl_TalkText.text = "채집 퀘스트 : 돌 10개 채집하기";
				}
				//보상
				else if (m_iQuestTalkStep == 8)
				{
					NpcManager.m_bTalkState = false;
					gameObject.SetActive(false);
					QUEST_STATE_06 = -1;

					m_iQuestTalkStep = 0;
					g_InvenNewImage.SetActive(true);

					//보상처리
					PlayerWeaponManager.SetWeaponIndex(151,1);
					// Grants the tool through PlayerWeaponManager.SetWeaponIndex and announces it
					// with a toast.
					GlobalToast.Instance.ShowGlobalToast(121, "곡괭이 획득!", "blue");

					// Rocks already held count here, including the 10 added when the first case 12
					// quest was accepted, so the marker can start ready.
					if (RockManager.GetRockCount(1) >= QuestText.iRockCollectQuestValue[0])
					{
						_villageManager01.SetQuestNoticeENABLE(6);
					}
					else
					{
						_villageManager01.SetQuestNoticeDISABLE(6);
						g_QuestNewImage.SetActive(true);
					}
				}
			}
			if (QUEST_STATE_06 == -1)
			{
				if (RockManager.GetRockCount(1) >= QuestText.iRockCollectQuestValue[0])
				{
					//퀘스트 보상
					if (m_iQuestTalkStep == 0)
					{
						sprite_CharacterImage.spriteName = "npc06";
						lbl_TalkNpcName.text = "광물공예사";
						lbl_TalkText.text = "광물은 버들마을에서 가장 큰 수입원이지\n" +
							"아! 그리고 버들마을 촌장이 찾고 있던데 찾아가 보게";
					}
					else if (m_iQuestTalkStep == 1)
					{
						//보상처리
						_questRewardManager.SetQuestReward(QuestText.RockNPC_Reward_EXP[0], QuestText.RockNPC_Reward_GOLD[0],0,QuestText.RockNPC_Reward_MEDAL[0],QuestText.RockNPC_Reward_RECIPE[0],0);
						NpcManager.m_bTalkState = false;
						gameObject.SetActive(false);
						m_iQuestTalkStep = 0;
						QUEST_STATE_06 = 2;
						// Only the required rock count is subtracted, and the remainder stays in
						// stock.
						RockManager.SetRockCount(1, RockManager.GetRockCount(1) - QuestText.iRockCollectQuestValue[0]);

						_villageManager01.g_NPCQuestNotice_DISABLE[6].SetActive(false);
						_villageManager01.g_NPCQuestNotice_ENABLE[6].SetActive(false);
						//마을촌장 퀘스트 시작
						_questLeftNotice.ShowQuestLeftNotice01(1);
		EventNotice.Instance.ShowEventNotice(121, "버들마을촌장 퀘스트 오픈!!", "blue");
						// This is the only place in this class that moves the chief to state 2,
						// which opens the house quest offer.
						QUEST_STATE_01 = 2;
						_villageManager01.SetQuestNoticeENABLE(1);
					}
				}
				else
				{
					if (m_iQuestTalkStep == 0)
					{
						sprite_CharacterImage.spriteName = "npc06";
						lbl_TalkNpcName.text = "광물공예사";
						lbl_TalkText.text = "버들숲에서 돌 15개만 채집해주게..";
					}
					else if (m_iQuestTalkStep == 1)
					{
						NpcManager.m_bTalkState = false;
						gameObject.SetActive(false);
						m_iQuestTalkStep = 0;
					}
				}
			}
			break;
			
			//스승님 - 현상금사냥꾼 
			case 2:
			// Case 2 follows the case 12 scheme: 1 is the first quest, -1 is that quest accepted,
			// and 2 and up are tiers, with N offered and -N accepted. Kills come from
			// UI_QuestManager.M_ENEMY_QUEST_KILL_CNT. State 1 is set when the chief's house quest
			// is accepted.
			if (QUEST_STATE_02 == 1)
			{
				if (m_iQuestTalkStep == 0)
				{
					sprite_CharacterImage.spriteName = "npc02";
					_questLeftNotice.HideQuestLeftNotice01();
					lbl_TalkNpcName.text = "현상금사냥꾼";
					lbl_TalkText.text = "안녕하십니까? 저는 일반 사냥꾼이 아닙니다\n"
					+ "의뢰비용이 비싸지만, 정예몬스터만을 처치합니다";
				}
				else if (m_iQuestTalkStep == 1)
				{
					sprite_CharacterImage.spriteName = "npc02";
					lbl_TalkNpcName.text = "현상금사냥꾼";
					lbl_TalkText.text = "무슨 몬스터를 의뢰하시겠습니까?";
				}
				//Player
				else if (m_iQuestTalkStep == 2)
				{
					sprite_CharacterImage.spriteName = myPlayer.GetPlayerTalkImageName(PlayerWearManager.m_iPlayerWearEquipIndex);
					lbl_TalkNpcName.text = Global.TempPlayerName;
					lbl_TalkText.text = "그게 아니고, 강해지고 싶어요..";
				}
				else if (m_iQuestTalkStep == 3)
				{
					sprite_CharacterImage.spriteName = "npc02";
					lbl_TalkNpcName.text = "현상금사냥꾼";
					lbl_TalkText.text = "나에게 강해지고 싶다는거면,\n"
					+ "자네도 특급전사가 되고 싶다는 건가?";
				}
				else if (m_iQuestTalkStep == 4)
				{
					sprite_CharacterImage.spriteName = myPlayer.GetPlayerTalkImageName(PlayerWearManager.m_iPlayerWearEquipIndex);
					lbl_TalkNpcName.text = Global.TempPlayerName;
					lbl_TalkText.text = "특..특급전사요?";
				}
				else if (m_iQuestTalkStep == 5)
				{
					sprite_CharacterImage.spriteName = "npc02";
					lbl_TalkNpcName.text = "현상금사냥꾼";
					lbl_TalkText.text = "그래, 특급전사는 일 년에 10명씩 선발되고 있어.\n"
					+ "나도 그중에 한 명이었지..";
				}
				else if (m_iQuestTalkStep == 6)
				{
					sprite_CharacterImage.spriteName = "npc02";
					lbl_TalkNpcName.text = "현상금사냥꾼";
					lbl_TalkText.text = "지금은 뭐.. 현상금이 걸린 정예몬스터 퇴치만 의뢰받고 있지만..";
				}
				else if (m_iQuestTalkStep == 7)
				{
					sprite_CharacterImage.spriteName = myPlayer.GetPlayerTalkImageName(PlayerWearManager.m_iPlayerWearEquipIndex);
					lbl_TalkNpcName.text = Global.TempPlayerName;
					lbl_TalkText.text = "그래도 대단하시네요! 스승님";
				}
				else if (m_iQuestTalkStep == 8)
				{
					sprite_CharacterImage.spriteName = "npc02";
					lbl_TalkNpcName.text = "현상금사냥꾼";
					lbl_TalkText.text = "이렇게 하면 되겠군, 밀린 의뢰가 있는데,\n테스트도 해볼 겸\n"
					+ "자네가 현상금이 걸린 정예몬스터를 퇴치해보게";
				}
				else if (m_iQuestTalkStep == 9)
				{
					sprite_CharacterImage.spriteName = "npc02";
					lbl_TalkNpcName.text = "현상금사냥꾼";
					lbl_TalkText.text = QuestText.str_HunterQuestText[0];
				}
				else if (m_iQuestTalkStep == 10)
				{
					// Step 10 accepts the quest with state -1. The case 2 marker starts ready only
					// if the kill count already reaches iHunterQuestValue[0].
					NpcManager.m_bTalkState = false;
					gameObject.SetActive(false);
					QUEST_STATE_02 = -1;
					m_iQuestTalkStep = 0;

					if (UI_QuestManager.M_ENEMY_QUEST_KILL_CNT >= QuestText.iHunterQuestValue[0])
					{
						_villageManager01.SetQuestNoticeENABLE(2);
					}
					else
					{
						_villageManager01.SetQuestNoticeDISABLE(2);
					}
				}
			}
			if (QUEST_STATE_02 == -1)
			{
				if (UI_QuestManager.M_ENEMY_QUEST_KILL_CNT >= QuestText.iHunterQuestValue[0])
				{
					//퀘스트 보상
					if (m_iQuestTalkStep == 0)
					{
						sprite_CharacterImage.spriteName = "npc02";
						lbl_TalkNpcName.text = "현상금사냥꾼";
						lbl_TalkText.text = "벌써 현상금 수배를 완료했는가?";
					}
					else if (m_iQuestTalkStep == 1)
					{
						// The first bounty closes by moving straight to state 2, where the tiered
						// blocks take over, and the kill counter is zeroed.
						NpcManager.m_bTalkState = false;
						gameObject.SetActive(false);
						m_iQuestTalkStep = 0;

						QUEST_STATE_02 = 2;

						_villageManager01.SetQuestNoticeENABLE(2);
						UI_QuestManager.M_ENEMY_QUEST_KILL_CNT = 0;
					}
				}
				else
				{
					if (m_iQuestTalkStep == 0)
					{
						sprite_CharacterImage.spriteName = "npc02";
						lbl_TalkNpcName.text = "현상금사냥꾼";
						lbl_TalkText.text = QuestText.str_HunterQuestText2[0];
					}
					else if (m_iQuestTalkStep == 1)
					{
						NpcManager.m_bTalkState = false;
						gameObject.SetActive(false);
						m_iQuestTalkStep = 0;
					}
				}
			}

			// Read after the blocks above, so a move from -1 to 2 in this call is visible. With
			// the step reset to 0, the branches below then write step 0 text onto the closed
			// panel.
			int iHunterState = QUEST_STATE_02;
			// A state of str_HunterQuestText.Length + 1 means every tier has been completed, and
			// only a fixed two-step message is shown.
			if (iHunterState == QuestText.str_HunterQuestText.Length + 1)
			{
				if (m_iQuestTalkStep == 0)
				{
					sprite_CharacterImage.spriteName = "npc02";
					lbl_TalkNpcName.text = "현상금사냥꾼";
					lbl_TalkText.text = "오늘은 의뢰들어온게 없네.. 기다려보게";
				}
				else if (m_iQuestTalkStep == 1)
				{
					NpcManager.m_bTalkState = false;
					gameObject.SetActive(false);
					m_iQuestTalkStep = 0;
				}
			}
			//스킬 레벨 체크
			else if (UISkillLevelInfo.SKILL_LEVEL_01 < 
				QuestText.iHunterLevelCondition[
				Mathf.Abs(iHunterState)-1])
			{
				// The skill gate for tier N needs UISkillLevelInfo.SKILL_LEVEL_01 of at least
				// iHunterLevelCondition[N-1]; at state 3 or -3 the entry at index 2 is used. A
				// lower level gets a two-step refusal quoting the needed level. Since this is
				// checked before the offer branch it blocks the offer, while for negative states
				// the reward block below still runs after it.
				if (m_iQuestTalkStep == 0)
				{
					sprite_CharacterImage.spriteName = "npc02";
					lbl_TalkNpcName.text = "현상금사냥꾼";
					lbl_TalkText.text = "자네는 전투기술레벨이 부족해!\n"
					+ "다음 퀘스트는 [전투기술레벨]이 " + 
					QuestText.iHunterLevelCondition[
					Mathf.Abs(iHunterState)-1] + "이 되어야하네";
				}
				else if (m_iQuestTalkStep == 1)
				{
					NpcManager.m_bTalkState = false;
					gameObject.SetActive(false);
					m_iQuestTalkStep = 0;
				}
			}
			else if (iHunterState >= 2)
			{
				// Offer for tier N (state N >= 2): a random opener at step 0, then
				// str_HunterQuestText[N-1] at step 1, and step 2 flips the state to -N.
				if (m_iQuestTalkStep == 0)
				{
					sprite_CharacterImage.spriteName = "npc02";
					lbl_TalkNpcName.text = "현상금사냥꾼";
					lbl_TalkText.text = QuestText.str_HunterStartText[
						UnityEngine.Random.Range(0,
						QuestText.str_HunterStartText.Length)];
				}
				else if (m_iQuestTalkStep == 1)
				{
					sprite_CharacterImage.spriteName = "npc02";
					lbl_TalkNpcName.text = "현상금사냥꾼";
					lbl_TalkText.text = QuestText.str_HunterQuestText[
						iHunterState - 1];
				}
				else if (m_iQuestTalkStep == 2)
				{
					NpcManager.m_bTalkState = false;
					gameObject.SetActive(false);
					QUEST_STATE_02 = -iHunterState;
					m_iQuestTalkStep = 0;

					// The marker starts ready if kills already reach iHunterQuestValue[N-1] when
					// the tier is accepted.
					if (UI_QuestManager.M_ENEMY_QUEST_KILL_CNT >= QuestText.iHunterQuestValue[iHunterState - 1])
					{
						_villageManager01.SetQuestNoticeENABLE(2);
					}
					else
					{
						_villageManager01.SetQuestNoticeDISABLE(2);
					}
				}
			}
			//보상 타이밍
			if (iHunterState <= -2)
			{
				if (UI_QuestManager.M_ENEMY_QUEST_KILL_CNT >= 
					QuestText.iHunterQuestValue[Mathf.Abs(iHunterState)-1])
				{
					// Once kills reach iHunterQuestValue[N-1] for state -N, a random line from
					// str_HunterRewardText is shown before step 1 advances the state.
					if (m_iQuestTalkStep == 0)
					{
						sprite_CharacterImage.spriteName = "npc02";
						lbl_TalkNpcName.text = "현상금사냥꾼";
						lbl_TalkText.text = QuestText.str_HunterRewardText[UnityEngine.Random.Range(0,QuestText.str_HunterRewardText.Length)];
					}
					else if (m_iQuestTalkStep == 1)
					{
						//퀘스트 보상
						NpcManager.m_bTalkState = false;
						gameObject.SetActive(false);
						m_iQuestTalkStep = 0;

						//다음 퀘스트 준비 상태로 변경
						QUEST_STATE_02 = Mathf.Abs(iHunterState) + 1;

						// Completing tier N sets the state to N+1. If that passes the last
						// iHunterQuestValue entry, the disabled marker and new-quest image show;
						// otherwise a ready marker shows. In both cases the kill counter is then
						// zeroed.
						if (QUEST_STATE_02 >= QuestText.iHunterQuestValue.Length + 1)
						{
							_villageManager01.SetQuestNoticeDISABLE(2);
							g_QuestNewImage.SetActive(true);
						}
						else
						{
							_villageManager01.SetQuestNoticeENABLE(2);
						}
						UI_QuestManager.M_ENEMY_QUEST_KILL_CNT = 0;
					}
				}
				else
				{
					if (m_iQuestTalkStep == 0)
					{
						sprite_CharacterImage.spriteName = "npc02";
						lbl_TalkNpcName.text = "현상금사냥꾼";
						lbl_TalkText.text = QuestText.str_HunterQuestText2[Mathf.Abs(iHunterState) - 1];
					}
					else if (m_iQuestTalkStep == 1)
					{
						NpcManager.m_bTalkState = false;
						gameObject.SetActive(false);
						m_iQuestTalkStep = 0;
					}
				}
			}
			break;
			
			//생선장수
			case 5:
			// Case 5 states: 1 is offered (set by the case 7 reward), -1 is accepted and waits for
			// type 1 fish against iFishCollectQuestValue[0], and 2 is done.
			if (QUEST_STATE_05 == 1) //퀘스트 시작
			{
				if (m_iQuestTalkStep == 0)
				{
					sprite_CharacterImage.spriteName = "npc05";
					_questLeftNotice.HideQuestLeftNotice01();
					lbl_TalkNpcName.text = "생선장수";
					lbl_TalkText.text = "안녕하세요! 저는 이 마을에서 유일하게 생선가게를 운영하고 있답니다.\n" +
						"무슨 일로 오셨나요?";
				}
				//Player
				else if (m_iQuestTalkStep == 1)
				{
					sprite_CharacterImage.spriteName = myPlayer.GetPlayerTalkImageName(PlayerWearManager.m_iPlayerWearEquipIndex);
					lbl_TalkNpcName.text = Global.TempPlayerName;
					lbl_TalkText.text = "알바를 하고 싶어요";
				}
				//Npc
				else if (m_iQuestTalkStep == 2)
				{
					sprite_CharacterImage.spriteName = "npc05";
					lbl_TalkNpcName.text = "생선장수";
					lbl_TalkText.text = "알바라.. 혹시 배 타보신 적 있으세요?";
				}
				//Player
				else if (m_iQuestTalkStep == 3)
				{
					sprite_CharacterImage.spriteName = myPlayer.GetPlayerTalkImageName(PlayerWearManager.m_iPlayerWearEquipIndex);
					lbl_TalkNpcName.text = Global.TempPlayerName;
					lbl_TalkText.text = "네.. 하지만 뱃멀미가 심해요";
				}
				//Npc
				else if (m_iQuestTalkStep == 4)
				{
					sprite_CharacterImage.spriteName = "npc05";
					lbl_TalkNpcName.text = "생선장수";
					lbl_TalkText.text = "...아? " + Global.TempPlayerName + "씨에게 딱 맞는 일거리가 있어요!";
				}
				else if (m_iQuestTalkStep == 5)
				{
					sprite_CharacterImage.spriteName = "npc05";
					lbl_TalkNpcName.text = "생선장수";
					lbl_TalkText.text = "필드를 돌아다니시다 보면 물가에서 낚시를 할 수 있답니다.";
				}
				else if (m_iQuestTalkStep == 6)
				{
					sprite_CharacterImage.spriteName = "npc05";
					lbl_TalkNpcName.text = "생선장수";
					lbl_TalkText.text = "지금 송사리 4마리가 필요해요!\n" +
						"어서 버들숲에서 물을 찾아 송사리 4마리 좀 낚아와 주시겠어요?";
				}
				else if (m_iQuestTalkStep == 7)
				{
					NpcManager.m_bTalkState = false;
					gameObject.SetActive(false);
					QUEST_STATE_05 = -1;
					m_iQuestTalkStep = 0;
					g_InvenNewImage.SetActive(true);

					// Grants the tool through PlayerWeaponManager.SetWeaponIndex. This panel's
					// tutorial object 1 is shown alongside it.
					PlayerWeaponManager.SetWeaponIndex(201,1);

					GlobalToast.Instance.ShowGlobalToast(121, "낚싯대 획득!", "blue");

					g_Tutorial[1].SetActive(true);
					// Fish already held count, so the marker can start ready at acceptance.
					if (FishManager.GetFishCount(1)>= QuestText.iFishCollectQuestValue[0])
					{
						_villageManager01.SetQuestNoticeENABLE(5);
					}
					else
					{
						_villageManager01.SetQuestNoticeDISABLE(5);
						g_QuestNewImage.SetActive(true);
					}
				}
			}
			if (QUEST_STATE_05 == -1)
			{
				if (FishManager.GetFishCount(1) >= QuestText.iFishCollectQuestValue[0])
				{
					//퀘스트 보상
					if (m_iQuestTalkStep == 0)
					{
						sprite_CharacterImage.spriteName = "npc05";
						lbl_TalkNpcName.text = "생선장수";
						lbl_TalkText.text = "와~~ 이렇게 싱싱한 송사리는 처음 보는군\n" +
							"같이 일하고 싶지만, 광물공예사를 찾아가 봐";
					}
					else if (m_iQuestTalkStep == 1)
					{
						//보상처리
						_questRewardManager.SetQuestReward(QuestText.FishNPC_Reward_EXP[0], QuestText.FishNPC_Reward_GOLD[0],0,QuestText.FishNPC_Reward_MEDAL[0],QuestText.FishNPC_Reward_RECIPE[0],0);
						NpcManager.m_bTalkState = false;
						gameObject.SetActive(false);
						m_iQuestTalkStep = 0;
						QUEST_STATE_05 = 2;

						// The reward opens the case 6 quest and points the side notice and the
						// case 6 marker there.
						QUEST_STATE_06 = 1;

						_questLeftNotice.ShowQuestLeftNotice01(6);

						EventNotice.Instance.ShowEventNotice(121, "광물공예사 오픈!!", "blue");

						// Only the required fish count is removed from the stock.
						FishManager.SetFishCount(1, FishManager.GetFishCount(1) - QuestText.iFishCollectQuestValue[0]);

						_villageManager01.SetQuestNoticeENABLE(6);

						_villageManager01.g_NPCQuestNotice_DISABLE[5].SetActive(false);
						_villageManager01.g_NPCQuestNotice_ENABLE[5].SetActive(false);
					}
				}
				else
				{
					if (m_iQuestTalkStep == 0)
					{
						sprite_CharacterImage.spriteName = "npc05";
						lbl_TalkNpcName.text = "생선장수";
						lbl_TalkText.text = QuestText.str_FIshNPC_QuestText2[0];
					}
					else if (m_iQuestTalkStep == 1)
					{
						NpcManager.m_bTalkState = false;
						gameObject.SetActive(false);
						m_iQuestTalkStep = 0;
					}
				}
			}
			break;
			//End NPC 출력
		}
	}

	//퀘스트 시작 
	public static int QUEST_STATE_01
	{
		// Each access reads or writes EncryptedPlayerPrefs under a key equal to the property name.
		// Nothing is cached, so every read in SetQuestTalk calls GetInt again, and locals such as
		// iSoldierState exist to hold one fixed snapshot. This property drives case 1.
		get { return EncryptedPlayerPrefs.GetInt("QUEST_STATE_01");}
		set { EncryptedPlayerPrefs.SetInt("QUEST_STATE_01", value);}
	}
	//현상금사냥꾼
	public static int QUEST_STATE_02
	{
		// Drives case 2. A value of 1 is set when the house quest is accepted.
		get { return EncryptedPlayerPrefs.GetInt("QUEST_STATE_02");}
		set { EncryptedPlayerPrefs.SetInt("QUEST_STATE_02", value);}
	}
	/// <summary>
	/// Drives case 5. A value of 1 is set by the case 7 reward.
	/// </summary>
	public static int QUEST_STATE_05
	{
		get { return EncryptedPlayerPrefs.GetInt("QUEST_STATE_05");}
		set { EncryptedPlayerPrefs.SetInt("QUEST_STATE_05", value);}
	}
	/// <summary>
	/// Drives case 6. A value of 1 is set by the case 5 reward.
	/// </summary>
	public static int QUEST_STATE_06
	{
		get { return EncryptedPlayerPrefs.GetInt("QUEST_STATE_06");}
		set { EncryptedPlayerPrefs.SetInt("QUEST_STATE_06", value);}
	}
	/// <summary>
	/// Drives case 7. A value of 1 is set by the first case 12 reward.
	/// </summary>
	public static int QUEST_STATE_07
	{
		get { return EncryptedPlayerPrefs.GetInt("QUEST_STATE_07");}
		set { EncryptedPlayerPrefs.SetInt("QUEST_STATE_07", value);}
	}
	/// <summary>
	/// Drives case 12. A value of 1 is set at the end of the chief's intro.
	/// </summary>
	public static int QUEST_STATE_12
	{
		get { return EncryptedPlayerPrefs.GetInt("QUEST_STATE_12");}
		set { EncryptedPlayerPrefs.SetInt("QUEST_STATE_12", value);}
	}
	#endregion
}
