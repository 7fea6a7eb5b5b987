/*
 * Claims the hunter stage reward by starting the reward popup with that stage's exp, jewel and
 * medal values. The stage then advances, the kill counter resets, and the NPC notices are updated
 * before the window closes.
 */
using UnityEngine;

public class UI_WantedRewardBTN : MonoBehaviour {

	public GameObject g_Window;
	public UI_WantedManager _wantedManager;
	public CommonInfo _commonInfo;
	public myPlayer _player;
	public QuestLeftNotice _questLeftNotice;

	public UI_QuestRewardManager _questRewardManager;

	private VillageManager01 _villageManager01;

	private void OnClick()
	{
		int state02 = Mathf.Abs(QuestTalkManager.QUEST_STATE_02);

		_questRewardManager.SetQuestReward(QuestText.HunterNPC_Reward_EXP[state02 - 1], 
		                                        0, 
		                                        QuestText.HunterNPC_Reward_JEWEL[state02 - 1], 
		                                        QuestText.HunterNPC_Reward_MEDAL[state02 - 1], 
		                                        0,
		                                        0);



		// Stage 3, stored as -3 while active, becomes positive 4, which hides the quest list row
		// until the next stage is accepted.
		QuestTalkManager.QUEST_STATE_02 = state02 + 1;
		UI_QuestManager.M_ENEMY_QUEST_KILL_CNT = 0;

		// Finishing stage 1 also opens quest 12 with state 2, a quest notice, an event banner and
		// its NPC notice.
		if(state02 + 1 == 2)
		{
			if(_villageManager01 == null && GameObject.Find("VillageManager01") != null)
			{
				_villageManager01 = GameObject.Find("VillageManager01").GetComponent<VillageManager01>();
			}
			QuestTalkManager.QUEST_STATE_12 = 2;
			_questLeftNotice.ShowQuestLeftNotice01(12);
			EventNotice.Instance.ShowEventNotice(121, "경비대장 퀘스트 오픈!!", "blue");
			_villageManager01.SetQuestNoticeENABLE(12);
		}


		// With N stages in iHunterQuestValue, claiming stage N sets the state to N + 1 and hides
		// both notice objects for NPC 2; earlier stages re-enable the notice.
		if(state02 + 1 >= QuestText.iHunterQuestValue.Length + 1)
		{
			_wantedManager._villageManager01.g_NPCQuestNotice_DISABLE[2].SetActive(false);
			_wantedManager._villageManager01.g_NPCQuestNotice_ENABLE[2].SetActive(false);
		}
		else
		{
			_wantedManager._villageManager01.SetQuestNoticeENABLE(2);
		}
		
		NpcManager.m_bTalkState = false;
		
		g_Window.SetActive(false);
	}
}
