/*
 * Shows the quest list window: each time the object is enabled, a fixed set of list rows is shown
 * or hidden from static quest state values, and the layout grid is switched on last. A selection
 * highlight can be moved so one row is marked at a time, and two kill counters are kept in
 * encrypted player prefs for other screens to read and reset.
 */
using UnityEngine;

public class UI_QuestManager : MonoBehaviour {

	public UIGrid _questGrid;

	public UILabel lbl_QuestName;
	public UILabel lbl_QuestDetail;
	public UILabel lbl_QuestValueName;
	public UILabel lbl_QuestValue;

	public GameObject g_Reward;
	public UILabel lbl_RewardExp;
	public GameObject g_Jewel;
	public GameObject g_Gold;
	public UISprite sprite_GoldOrJewelImage;
	public UILabel lbl_GoldOrJewelValue;
	public UILabel lbl_RewardMedal;
	public GameObject g_RecipeReward;
	public UILabel lbl_RecipeName;
	public UISprite sprite_Recipe;
	public UISprite sprite_RecipeIcon;
	public GameObject g_RewardItem;
	public UISprite sprite_Item;
	public UILabel lbl_ItemName;
	
	/// <summary>
	/// Both arrays are indexed by quest number, so slot 12 holds the row for quest state 12; only
	/// the slots named in InitQuestList are toggled, and every other slot keeps its scene state.
	/// </summary>
	public GameObject[] g_QuestList = new GameObject[60];
	public GameObject[] g_QuestListSelect = new GameObject[60];

	public QuestLisTutoBTN _questListTutoBTN;

	private void OnEnable()
	{
		InitQuestList();
	}

	private void InitQuestList()
	{
		// A state of -1 or lower shows the row and 0 or above hides it; for example QUEST_STATE_02
		// of -3 shows slot 2, while 4 hides it.
		if(QuestTalkManager.QUEST_STATE_01 <= -1)
		{
			g_QuestList[1].SetActive(true);
		}
		else
		{
			g_QuestList[1].SetActive(false);
		}

		if(QuestTalkManager.QUEST_STATE_02 <= -1)
		{
			g_QuestList[2].SetActive(true);
		}
		else
		{
			g_QuestList[2].SetActive(false);
		}

		if(QuestTalkManager.QUEST_STATE_05 <= -1)
		{
			g_QuestList[5].SetActive(true);
		}
		else
		{
			g_QuestList[5].SetActive(false);
		}

		if(QuestTalkManager.QUEST_STATE_06 <= -1) // 간호사
		{
			g_QuestList[6].SetActive(true);
		}
		else
		{
			g_QuestList[6].SetActive(false);
		}

		if(QuestTalkManager.QUEST_STATE_07 <= -1) // 초등 2학년
		{
			g_QuestList[7].SetActive(true);
		}
		else
		{
			g_QuestList[7].SetActive(false);
		}

		if(QuestTalkManager.QUEST_STATE_12 <= -1) // 경비대장
		{
			g_QuestList[12].SetActive(true);
		}
		else
		{
			g_QuestList[12].SetActive(false);
		}

		if(NomalQuestTalk.HIDDENQUEST_STATE_11 <= -1)
		{
			g_QuestList[11].SetActive(true);
		}
		else
		{
			g_QuestList[11].SetActive(false);
		}

		if(NomalQuestTalk.HIDDENQUEST_STATE_33 <= -1)
		{
			g_QuestList[33].SetActive(true);
		}
		else
		{
			g_QuestList[33].SetActive(false);
		}

		if(NomalQuestTalk.HIDDENQUEST_STATE_34 <= -1)
		{
			g_QuestList[34].SetActive(true);
		}
		else
		{
			g_QuestList[34].SetActive(false);
		}

		if(NomalQuestTalk.HIDDENQUEST_STATE_35 <= -1)
		{
			g_QuestList[35].SetActive(true);
		}
		else
		{
			g_QuestList[35].SetActive(false);
		}

		if(NomalQuestTalk.HIDDENQUEST_STATE_36 <= -1)
		{
			g_QuestList[36].SetActive(true);
		}
		else
		{
			g_QuestList[36].SetActive(false);
		}

		// The grid is switched on only after every row's visibility is final.
		_questGrid.enabled = true;
	}
	
	public void ListSelect(int index)
	{
		// Every assigned highlight is cleared first so that only one stays on; index must name an
		// assigned slot within the 60 entries.
		for(int i=0; i<g_QuestListSelect.Length; i++)
		{
			if(g_QuestListSelect[i] != null)
			{
				g_QuestListSelect[i].SetActive(false);
			}
		}
		g_QuestListSelect[index].SetActive(true);
	}
	
	public static int ENEMY_QUEST_KILL_CNT
	{
		get
		{
			return EncryptedPlayerPrefs.GetInt("ENEMY_QUEST_KILL_CNT");
		}

		set
		{
			EncryptedPlayerPrefs.SetInt("ENEMY_QUEST_KILL_CNT", value);
		}
	}

	/// <summary>
	/// Read by UI_WantedManager against the current hunter target, and reset to 0 by
	/// UI_WantedRewardBTN when the reward is claimed.
	/// </summary>
	public static int M_ENEMY_QUEST_KILL_CNT
	{
		get
		{
			return EncryptedPlayerPrefs.GetInt("M_ENEMY_QUEST_KILL_CNT");
		}
		
		set
		{
			EncryptedPlayerPrefs.SetInt("M_ENEMY_QUEST_KILL_CNT", value);
		}
	}
}
