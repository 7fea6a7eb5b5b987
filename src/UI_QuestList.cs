/*
 * Fills one quest row of a quest list and, on click, the shared quest detail panel owned by
 * UI_QuestManager. Index picks which quest the row stands for. Regular NPC quests read their
 * current stage from QuestTalkManager and use it to index the QuestText tables. Hidden quests use
 * fixed text, item ids, targets and rewards. InitQuestList runs on every enable and writes
 * progress into the row's own labels. SetClick overwrites the manager's detail labels, reward
 * icons, recipe panel and tutorial button, so the panel always shows the last clicked row.
 */
using UnityEngine;

public class UI_QuestList : MonoBehaviour 
{
	/// <summary>
	/// Selects the branch taken in both InitQuestList and SetClick. Regular quests use 1, 2, 5, 6,
	/// 7 and 12, and hidden quests use 11 and 33 to 36. Any other value leaves the row labels
	/// untouched, and a click on it only does the common steps at the top of SetClick.
	/// </summary>
	public int Index;
	public UILabel lbl_QuestName;
	public UILabel lbl_QuestDetail;
	public UILabel lbl_QuestState;
	public UILabel lbl_QuestValue;

	/// <summary>
	/// Holds the stage read in the latest branch. It is only used inside that same call to compute
	/// table indices, so no value carries over between calls.
	/// </summary>
	private int iCurrentQuestState = 0;
	/// <summary>
	/// Must be assigned before a click, because SetClick reads many of its labels and objects
	/// without checking for null.
	/// </summary>
	public UI_QuestManager _UIQuestManager;
	public QuestTalkManager _questTalkManager;
	private VillageManager01 _villageManager01;

	/// <summary>
	/// Rebuilds the row each time the object becomes active, so reopening the list shows current
	/// counts without any extra refresh call.
	/// </summary>
	void OnEnable()
	{
		InitQuestList();
	}

	/// <summary>
	/// Each branch compares a current count with a target and writes "have / need" plus a
	/// colour-tagged completed or in-progress word into this row's own labels. The branches are
	/// separate ifs, but only the one matching Index runs.
	/// </summary>
	void InitQuestList()
	{
		if(Index == 1)
		{
			if(_villageManager01 == null && GameObject.Find("VillageManager01") != null)
			{
				_villageManager01 = GameObject.Find("VillageManager01").GetComponent<VillageManager01>();
			}
			// The king quest indexes its tables with stage minus 2, unlike the other NPCs, which
			// subtract 1. A stage of 2 reads entry 0, and a stage of 5 reads entry 3.
			iCurrentQuestState = QuestTalkManager.QUEST_STATE_01;
			lbl_QuestName.text = QuestText.str_KingNPC_QuestName_QUESTLIST[Mathf.Abs(iCurrentQuestState) - 2];
			// Detail text in the list row is shortened with Utility.StringCut at 24. SetClick
			// shows the same entry uncut in the panel.
			lbl_QuestDetail.text = Utility.StringCut(QuestText.str_KingNPC_QuestDetail_QUESTLIST[Mathf.Abs(iCurrentQuestState) - 2], 24);
			// The target is a fixed 13 at every king stage. With 10 upgrades the row reads "10 /
			// 13" and stays in progress.
			int HaveHouse =  BuildManager.HOUSE_UPGRADE_CNT;
			int NeedHouse =  13;

			lbl_QuestValue.text = HaveHouse + " / " + NeedHouse;

			// The comparison is >=, so reaching the target exactly already shows the completed
			// text, and overshooting does as well.
			if(HaveHouse >= NeedHouse)
			{
				lbl_QuestState.text = "[FAD100]완료";
			}else
			{
				lbl_QuestState.text = "[10DB58]진행중";
			}
		}

		// Mathf.Abs makes a negative stage read the same entry as its positive value. Both 3 and
		// -3 read index 2 of the hunter tables.
		if(Index == 2)
		{
			iCurrentQuestState = QuestTalkManager.QUEST_STATE_02;
			lbl_QuestName.text = QuestText.str_HunterNPC_QuestName_QUESTLIST[Mathf.Abs(iCurrentQuestState) - 1];
			lbl_QuestDetail.text = Utility.StringCut(QuestText.str_HunterNPC_QuestDetail_QUESTLIST[Mathf.Abs(iCurrentQuestState) - 1], 24);

			// The hunter quest reads M_ENEMY_QUEST_KILL_CNT, while the soldier branch reads
			// ENEMY_QUEST_KILL_CNT, so each quest keeps its own kill count.
			int HaveKill = UI_QuestManager.M_ENEMY_QUEST_KILL_CNT;
			int NeedKillCnt =  QuestText.iHunterQuestValue[Mathf.Abs(iCurrentQuestState) - 1];
			lbl_QuestValue.text = HaveKill + " / " + NeedKillCnt;

			if(HaveKill >= NeedKillCnt)
			{
				lbl_QuestState.text = "[FAD100]완료";
			}else
			{
				lbl_QuestState.text = "[10DB58]진행중";
			}
		}

		if(Index == 5)
		{
			iCurrentQuestState = QuestTalkManager.QUEST_STATE_05;
			lbl_QuestName.text = QuestText.str_FishNPC_QuestName_QUESTLIST[Mathf.Abs(iCurrentQuestState) - 1];
			lbl_QuestDetail.text = Utility.StringCut(QuestText.str_FishNPC_QuestDetail_QUESTLIST[Mathf.Abs(iCurrentQuestState) - 1], 24);
			// The stage number itself is passed to GetFishCount, while the target comes from one
			// entry lower. At stage 3 the code calls GetFishCount(3) and compares against
			// iFishCollectQuestValue[2].
			int HaveFish = FishManager.GetFishCount(Mathf.Abs(iCurrentQuestState));
			int NeedFish =  QuestText.iFishCollectQuestValue[Mathf.Abs(iCurrentQuestState) - 1];
			lbl_QuestValue.text = HaveFish + " / " + NeedFish;

			if(HaveFish >= NeedFish)
			{
				lbl_QuestState.text = "[FAD100]완료";
			}else
			{
				lbl_QuestState.text = "[10DB58]진행중";
			}
		}

		if(Index == 6)
		{
			iCurrentQuestState = QuestTalkManager.QUEST_STATE_06;
			lbl_QuestName.text = QuestText.str_RockNPC_QuestName_QUESTLIST[Mathf.Abs(iCurrentQuestState) - 1];
			lbl_QuestDetail.text = Utility.StringCut(QuestText.str_RockNPC_QuestDetail_QUESTLIST[Mathf.Abs(iCurrentQuestState) - 1], 24);
			// Follows the fish pattern: the count comes from RockManager.GetRockCount with the raw
			// stage, and the target from iRockCollectQuestValue at stage minus 1.
			int HaveRock = RockManager.GetRockCount(Mathf.Abs(iCurrentQuestState));
			int NeedRock =  QuestText.iRockCollectQuestValue[Mathf.Abs(iCurrentQuestState) - 1];
			lbl_QuestValue.text = HaveRock + " / " + NeedRock;

			if(HaveRock >= NeedRock)
			{
				lbl_QuestState.text = "[FAD100]완료";
			}else
			{
				lbl_QuestState.text = "[10DB58]진행중";
			}
		}

		if(Index == 7)
		{
			iCurrentQuestState = QuestTalkManager.QUEST_STATE_07;
			lbl_QuestName.text = QuestText.str_TreeNPC_QuestName_QUESTLIST[Mathf.Abs(iCurrentQuestState) - 1];
			lbl_QuestDetail.text = Utility.StringCut(QuestText.str_TreeNPC_QuestDetail_QUESTLIST[Mathf.Abs(iCurrentQuestState) - 1], 24);
			// Counts come from TreeManager with the raw stage as argument, just as the rock and
			// fish quests do.
			int HaveTree = TreeManager.GetTreeCount(Mathf.Abs(iCurrentQuestState));
			int NeedTree =  QuestText.iTreeCollectQuestValue[Mathf.Abs(iCurrentQuestState) - 1];
			lbl_QuestValue.text = HaveTree + " / " + NeedTree;

			if(HaveTree >= NeedTree)
			{
				lbl_QuestState.text = "[FAD100]완료";
			}else
			{
				lbl_QuestState.text = "[10DB58]진행중";
			}
		}

		if(Index == 12)
		{
			iCurrentQuestState = QuestTalkManager.QUEST_STATE_12;
			lbl_QuestName.text = QuestText.str_SoldierNPC_QuestName_QUESTLIST[Mathf.Abs(iCurrentQuestState) - 1];
			lbl_QuestDetail.text = Utility.StringCut(QuestText.str_SoldierNPC_QuestDetail_QUESTLIST[Mathf.Abs(iCurrentQuestState) - 1], 24);

			int HaveKill = UI_QuestManager.ENEMY_QUEST_KILL_CNT;
			int NeedKillCnt =  QuestText.iSoldierQuestValue[Mathf.Abs(iCurrentQuestState) - 1];
			lbl_QuestValue.text = HaveKill + " / " + NeedKillCnt;

			if(HaveKill >= NeedKillCnt)
			{
				lbl_QuestState.text = "[FAD100]완료";
			}else
			{
				lbl_QuestState.text = "[10DB58]진행중";
			}
		}

		if(Index == 11)
		{
			// Hidden quests take their names, details, item ids and targets from literals in this
			// method. The stored state does not affect what they show.
			iCurrentQuestState = NomalQuestTalk.HIDDENQUEST_STATE_11;
			lbl_QuestName.text = "[히든]군용무기 제작 돕기!";
			lbl_QuestDetail.text = "군용무기 제작에 필요한,\n구리를 구해오라고 한다";

			// Copper is counted with the fixed RockManager argument 3 against a target of 19. With
			// 20 held the row reads "20 / 19" and shows completed.
			int haveCount = RockManager.GetRockCount(3);
			int needCount =  19;
			lbl_QuestValue.text = haveCount + " / " + needCount;
			if(haveCount >= needCount)
			{
				lbl_QuestState.text = "[FAD100]완료";
			}
			else
			{
				lbl_QuestState.text = "[10DB58]진행중";
			}
		}
		
		if(Index == 33)
		{
			iCurrentQuestState = NomalQuestTalk.HIDDENQUEST_STATE_33;
			lbl_QuestName.text = "[히든]뭉치의 부탁!";
			lbl_QuestDetail.text = "뭉치가 친구에게 자랑하고싶다고\n다일의이빨을 구해주라고 한다";
			// Counts come from PlayerEtcItemManager, with item index 5 for this quest and 3 for
			// Index 36.
			int haveCount = PlayerEtcItemManager.GetEtcItemIndex(5);
			int needCount =  12;
			lbl_QuestValue.text = haveCount + " / " + needCount;
			if(haveCount >= needCount)
			{
				lbl_QuestState.text = "[FAD100]완료";
			}
			else
			{
				lbl_QuestState.text = "[10DB58]진행중";
			}
		}

		if(Index == 34)
		{
			iCurrentQuestState = NomalQuestTalk.HIDDENQUEST_STATE_34;
			lbl_QuestName.text = "[히든]낯익은 이모의 부탁!";
			lbl_QuestDetail.text = "사윗감으로 생각하고있다며\n은행나무를 캐 오라고 한다";
			// Ginkgo is counted as tree kind 4 through the same TreeManager call that the tree NPC
			// quest uses with its stage number.
			int haveCount = TreeManager.GetTreeCount(4);
			int needCount =  15;
			lbl_QuestValue.text = haveCount + " / " + needCount;
			if(haveCount >= needCount)
			{
				lbl_QuestState.text = "[FAD100]완료";
			}
			else
			{
				lbl_QuestState.text = "[10DB58]진행중";
			}
		}


		if(Index == 35)
		{
			iCurrentQuestState = NomalQuestTalk.HIDDENQUEST_STATE_35;
			lbl_QuestName.text = "[히든]모태솔로의 몸보신!";
			lbl_QuestDetail.text = "버들마을의 모태솔로가\n몸보신을 위해 장어를 부탁했다";
			// Eel is counted as fish kind 24 against a target of 7.
			int haveCount = FishManager.GetFishCount(24);
			int needCount =  7;
			lbl_QuestValue.text = haveCount + " / " + needCount;
			if(haveCount >= needCount)
			{
				lbl_QuestState.text = "[FAD100]완료";
			}
			else
			{
				lbl_QuestState.text = "[10DB58]진행중";
			}
		}

		if(Index == 36)
		{
			iCurrentQuestState = NomalQuestTalk.HIDDENQUEST_STATE_36;
			lbl_QuestName.text = "[히든]핑크소녀의 러브포션!";
			lbl_QuestDetail.text = "러브포션을 만들어야 한다며\n우드득심장을 구해오라고 한다";
			// The target of 8 here must match the 8 written in the SetClick detail text for Index
			// 36, because the two are separate literals.
			int haveCount = PlayerEtcItemManager.GetEtcItemIndex(3);
			int needCount =  8;
			lbl_QuestValue.text = haveCount + " / " + needCount;
			if(haveCount >= needCount)
			{
				lbl_QuestState.text = "[FAD100]완료";
			}
			else
			{
				lbl_QuestState.text = "[10DB58]진행중";
			}
		}
	}

	/// <summary>
	/// NGUI sends OnClick to a widget's object when its collider is clicked. The work is passed to
	/// SetClick.
	/// </summary>
	void OnClick()
	{
		SetClick();
	}

	/// <summary>
	/// The first four steps run for every Index, before any branch. They hide the tutorial button
	/// and the recipe panel, so a quest that has neither never shows one left over from an earlier
	/// click. Branches 5, 6 and 7 turn them back on.
	/// </summary>
	void SetClick()
	{
		_UIQuestManager._questListTutoBTN.gameObject.SetActive(false);
		// ListSelect runs before the panel labels are filled. Whatever it does with the selection
		// comes before the branch below overwrites the shared labels.
		_UIQuestManager.ListSelect(Index);
		_UIQuestManager.g_RecipeReward.SetActive(false);
		Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("clock01__");

		if(Index == 1)
		{
			iCurrentQuestState = QuestTalkManager.QUEST_STATE_01;
			// The panel uses the same stage minus 2 indexing as the list row, so both views show
			// the same king entry.
			_UIQuestManager.lbl_QuestName.text = QuestText.str_KingNPC_QuestName_QUESTLIST[Mathf.Abs(iCurrentQuestState) - 2];
			_UIQuestManager.lbl_QuestDetail.text = QuestText.str_KingNPC_QuestDetail_QUESTLIST[Mathf.Abs(iCurrentQuestState) - 2];

			int HaveHouse =  BuildManager.HOUSE_UPGRADE_CNT;
			int NeedHouse =  13;

			_UIQuestManager.lbl_QuestValue.text = HaveHouse + " / " + NeedHouse;
			_UIQuestManager.lbl_QuestValueName.text = "업그레이드 건물";

			// Every branch activates g_Reward and enables exactly one of g_Jewel or g_Gold.
			// lbl_GoldOrJewelValue is shared, so its number is read as jewels or gold depending on
			// which icon is visible.
			_UIQuestManager.g_Reward.SetActive(true);
			_UIQuestManager.lbl_RewardExp.text = Utility.SetComma(QuestText.KingNPC_Reward_EXP[Mathf.Abs(iCurrentQuestState) - 2]);
			_UIQuestManager.g_Jewel.SetActive(true);
			_UIQuestManager.g_Gold.SetActive(false); 
			_UIQuestManager.lbl_GoldOrJewelValue.text = Utility.SetComma(QuestText.KingNPC_Reward_JEWEL[Mathf.Abs(iCurrentQuestState) - 2]);
			_UIQuestManager.lbl_RewardMedal.text = Utility.SetComma(QuestText.KingNPC_Reward_MEDAL[Mathf.Abs(iCurrentQuestState) - 2]);
		}

		if(Index == 2)
		{
			iCurrentQuestState = QuestTalkManager.QUEST_STATE_02;
			_UIQuestManager.lbl_QuestName.text = QuestText.str_HunterNPC_QuestName_QUESTLIST[Mathf.Abs(iCurrentQuestState) - 1];
			_UIQuestManager.lbl_QuestDetail.text = QuestText.str_HunterNPC_QuestDetail_QUESTLIST[Mathf.Abs(iCurrentQuestState) - 1];

			int HaveKill = UI_QuestManager.M_ENEMY_QUEST_KILL_CNT;
			int NeedKillCnt =  QuestText.iHunterQuestValue[Mathf.Abs(iCurrentQuestState) - 1];
			_UIQuestManager.lbl_QuestValue.text = HaveKill + " / " + NeedKillCnt;
			// Every hunter stage except 18 prefixes the monster name with 정예. At stage 5 the label
			// is 정예 plus str_MonsterName[4], and at stage 18 it is str_MonsterName[17] alone.
			if( Mathf.Abs(iCurrentQuestState) != 18)
			{
				_UIQuestManager.lbl_QuestValueName.text = "정예" + QuestText.str_MonsterName[Mathf.Abs(iCurrentQuestState) - 1];
			}
			else
			{
				_UIQuestManager.lbl_QuestValueName.text =  QuestText.str_MonsterName[Mathf.Abs(iCurrentQuestState) - 1];
			}

			_UIQuestManager.g_Reward.SetActive(true);
			_UIQuestManager.lbl_RewardExp.text = Utility.SetComma(QuestText.HunterNPC_Reward_EXP[Mathf.Abs(iCurrentQuestState) - 1]);
			_UIQuestManager.g_Jewel.SetActive(true);
			_UIQuestManager.g_Gold.SetActive(false);
			_UIQuestManager.lbl_GoldOrJewelValue.text = Utility.SetComma(QuestText.HunterNPC_Reward_JEWEL[Mathf.Abs(iCurrentQuestState) - 1]);
			_UIQuestManager.lbl_RewardMedal.text = Utility.SetComma(QuestText.HunterNPC_Reward_MEDAL[Mathf.Abs(iCurrentQuestState) - 1]);

			// Only the hunter branch writes the item reward sprite and name. It always shows the
			// key thumbnail with a count of one, whatever the stage.
			_UIQuestManager.sprite_Item.spriteName = "thumb_key_01";
				_UIQuestManager.sprite_Item.width = 40;
				_UIQuestManager.sprite_Item.width = 40;
			_UIQuestManager.lbl_ItemName.text = "동열쇠x1";
		}

		if(Index == 5)
		{
			iCurrentQuestState = QuestTalkManager.QUEST_STATE_05;
			_UIQuestManager.lbl_QuestName.text = QuestText.str_FishNPC_QuestName_QUESTLIST[Mathf.Abs(iCurrentQuestState) - 1];
			_UIQuestManager.lbl_QuestDetail.text = QuestText.str_FishNPC_QuestDetail_QUESTLIST[Mathf.Abs(iCurrentQuestState) - 1];
			int HaveFish = FishManager.GetFishCount(Mathf.Abs(iCurrentQuestState));
			int NeedFish =  QuestText.iFishCollectQuestValue[Mathf.Abs(iCurrentQuestState) - 1];
			_UIQuestManager.lbl_QuestValue.text = HaveFish + " / " + NeedFish;
			_UIQuestManager.lbl_QuestValueName.text = QuestText.str_FishQuestName[Mathf.Abs(iCurrentQuestState) - 1];

			// The tutorial button hidden at the start of SetClick is shown again here and given
			// this quest's Index, so it refers to the fish quest.
			_UIQuestManager._questListTutoBTN.gameObject.SetActive(true);
			_UIQuestManager._questListTutoBTN.Index = 5;

			_UIQuestManager.g_Reward.SetActive(true);
			_UIQuestManager.lbl_RewardExp.text = Utility.SetComma(QuestText.FishNPC_Reward_EXP[Mathf.Abs(iCurrentQuestState) - 1]);
			_UIQuestManager.g_Jewel.SetActive(false);
			_UIQuestManager.g_Gold.SetActive(true);
			_UIQuestManager.lbl_GoldOrJewelValue.text = Utility.SetComma(QuestText.FishNPC_Reward_GOLD[Mathf.Abs(iCurrentQuestState) - 1]);
			_UIQuestManager.lbl_RewardMedal.text = Utility.SetComma(QuestText.FishNPC_Reward_MEDAL[Mathf.Abs(iCurrentQuestState) - 1]);

			// A recipe id of 0 or less means the stage gives no recipe, and g_RecipeReward stays
			// hidden from the top of SetClick. Any positive id is used directly as the index into
			// GetInvenWeaponName.
			int getRecipe = QuestText.FishNPC_Reward_RECIPE[Mathf.Abs(iCurrentQuestState) - 1];
			if(getRecipe >= 1)
			{
				_UIQuestManager.g_RecipeReward.SetActive(true);
				_UIQuestManager.lbl_RecipeName.text = UI_Inventory.GetInvenWeaponName[getRecipe] + " 제작서";

				// Ids 211 and 212 get background 2, and id 221 gets background 3. Any other
				// positive id leaves sprite_Recipe with whatever name it had before.
				if(getRecipe == 211 || getRecipe == 212)
				{
					_UIQuestManager.sprite_Recipe.spriteName = UIRewardItemManager.GetRecipeBgName(2);
				}
					
				if(getRecipe == 221)
				{
					_UIQuestManager.sprite_Recipe.spriteName = UIRewardItemManager.GetRecipeBgName(3);
				}

				// The icon is set for every positive recipe id, and each gathering quest uses its
				// own tool icon: rods here, pickax for rocks, axe for trees.
				_UIQuestManager.sprite_RecipeIcon.spriteName = "recipe_rods";
			}
		}

		if(Index == 6)
		{
			iCurrentQuestState = QuestTalkManager.QUEST_STATE_06;
			_UIQuestManager.lbl_QuestName.text = QuestText.str_RockNPC_QuestName_QUESTLIST[Mathf.Abs(iCurrentQuestState) - 1];
			_UIQuestManager.lbl_QuestDetail.text = QuestText.str_RockNPC_QuestDetail_QUESTLIST[Mathf.Abs(iCurrentQuestState) - 1];
			int HaveRock = RockManager.GetRockCount(Mathf.Abs(iCurrentQuestState));
			int NeedRock =  QuestText.iRockCollectQuestValue[Mathf.Abs(iCurrentQuestState) - 1];
			_UIQuestManager.lbl_QuestValue.text = HaveRock + " / " + NeedRock; 
			// The rock collect name is indexed by the raw stage, without subtracting 1, so stage 3
			// reads GetInvenCollectName[3].
			_UIQuestManager.lbl_QuestValueName.text = UI_Inventory.GetInvenCollectName[Mathf.Abs(iCurrentQuestState)]; 

			_UIQuestManager.g_Reward.SetActive(true);
			_UIQuestManager.lbl_RewardExp.text = Utility.SetComma(QuestText.RockNPC_Reward_EXP[Mathf.Abs(iCurrentQuestState) - 1]);
			_UIQuestManager.g_Jewel.SetActive(false);
			_UIQuestManager.g_Gold.SetActive(true);
			_UIQuestManager.lbl_GoldOrJewelValue.text = Utility.SetComma(QuestText.RockNPC_Reward_GOLD[Mathf.Abs(iCurrentQuestState) - 1]);
			_UIQuestManager.lbl_RewardMedal.text = Utility.SetComma(QuestText.RockNPC_Reward_MEDAL[Mathf.Abs(iCurrentQuestState) - 1]);

			_UIQuestManager._questListTutoBTN.gameObject.SetActive(true);
			_UIQuestManager._questListTutoBTN.Index = 6;

			int getRecipe = QuestText.RockNPC_Reward_RECIPE[Mathf.Abs(iCurrentQuestState) - 1];

			if(getRecipe >= 1)
			{
				_UIQuestManager.g_RecipeReward.SetActive(true);
				_UIQuestManager.lbl_RecipeName.text =  UI_Inventory.GetInvenWeaponName[getRecipe] + " 제작서";
				
				// For rocks, ids 161 and 162 use background 2 and id 171 uses background 3. Other
				// positive ids keep the previous sprite, as in the fish branch.
				if(getRecipe == 161 || getRecipe == 162)
				{
					_UIQuestManager.sprite_Recipe.spriteName = UIRewardItemManager.GetRecipeBgName(2);
				}
				
				if(getRecipe == 171)
				{
					_UIQuestManager.sprite_Recipe.spriteName = UIRewardItemManager.GetRecipeBgName(3);
				}
				
				_UIQuestManager.sprite_RecipeIcon.spriteName = "recipe_pickax";
			}
		}

		if(Index == 7)
		{
			iCurrentQuestState = QuestTalkManager.QUEST_STATE_07;
			_UIQuestManager.lbl_QuestName.text = QuestText.str_TreeNPC_QuestName_QUESTLIST[Mathf.Abs(iCurrentQuestState) - 1];
			_UIQuestManager.lbl_QuestDetail.text = QuestText.str_TreeNPC_QuestDetail_QUESTLIST[Mathf.Abs(iCurrentQuestState) - 1];
			int HaveTree = TreeManager.GetTreeCount(Mathf.Abs(iCurrentQuestState));
			int NeedTree =  QuestText.iTreeCollectQuestValue[Mathf.Abs(iCurrentQuestState) - 1];
			_UIQuestManager.lbl_QuestValue.text = HaveTree + " / " + NeedTree;
			// Tree names sit 50 entries after rock names in the same table, so stage 4 reads
			// GetInvenCollectName[54].
			_UIQuestManager.lbl_QuestValueName.text = UI_Inventory.GetInvenCollectName[Mathf.Abs(iCurrentQuestState) + 50];

			_UIQuestManager._questListTutoBTN.gameObject.SetActive(true);
			_UIQuestManager._questListTutoBTN.Index = 7;

			_UIQuestManager.g_Reward.SetActive(true);
			_UIQuestManager.lbl_RewardExp.text = Utility.SetComma(QuestText.TreeNPC_Reward_EXP[Mathf.Abs(iCurrentQuestState) - 1]);
			_UIQuestManager.g_Jewel.SetActive(false);
			_UIQuestManager.g_Gold.SetActive(true);
			_UIQuestManager.lbl_GoldOrJewelValue.text = Utility.SetComma(QuestText.TreeNPC_Reward_GOLD[Mathf.Abs(iCurrentQuestState) - 1]);
			_UIQuestManager.lbl_RewardMedal.text = Utility.SetComma(QuestText.TreeNPC_Reward_MEDAL[Mathf.Abs(iCurrentQuestState) - 1]);

			int getRecipe = QuestText.TreeNPC_Reward_RECIPE[Mathf.Abs(iCurrentQuestState) - 1];
			if(getRecipe >= 1)
			{
				_UIQuestManager.g_RecipeReward.SetActive(true);

				_UIQuestManager.lbl_RecipeName.text =  UI_Inventory.GetInvenWeaponName[getRecipe] + " 제작서";

				// Tree recipes 111 and 112 get background 2, and 121 gets background 3.
				if(getRecipe == 111 || getRecipe == 112)
				{
					_UIQuestManager.sprite_Recipe.spriteName = UIRewardItemManager.GetRecipeBgName(2);
				}
				
				if(getRecipe == 121)
				{
					_UIQuestManager.sprite_Recipe.spriteName = UIRewardItemManager.GetRecipeBgName(3);
				}
				
				_UIQuestManager.sprite_RecipeIcon.spriteName = "recipe_axe";
			}
		}

		// Soldier quests show the plain monster name without the elite prefix and pay gold instead
		// of jewels.
		if(Index == 12)
		{
			iCurrentQuestState = QuestTalkManager.QUEST_STATE_12;
			_UIQuestManager.lbl_QuestName.text = QuestText.str_SoldierNPC_QuestName_QUESTLIST[Mathf.Abs(iCurrentQuestState) - 1];
			_UIQuestManager.lbl_QuestDetail.text = QuestText.str_SoldierNPC_QuestDetail_QUESTLIST[Mathf.Abs(iCurrentQuestState) - 1];
			
			int HaveKill = UI_QuestManager.ENEMY_QUEST_KILL_CNT;
			int NeedKillCnt =  QuestText.iSoldierQuestValue[Mathf.Abs(iCurrentQuestState) - 1];
			_UIQuestManager.lbl_QuestValue.text = HaveKill + " / " + NeedKillCnt;
			_UIQuestManager.lbl_QuestValueName.text = QuestText.str_MonsterName[Mathf.Abs(iCurrentQuestState) - 1];
			
			_UIQuestManager.g_Reward.SetActive(true);
			_UIQuestManager.lbl_RewardExp.text = Utility.SetComma(QuestText.SoldierNPC_Reward_EXP[Mathf.Abs(iCurrentQuestState) - 1]);
			_UIQuestManager.g_Jewel.SetActive(false);
			_UIQuestManager.g_Gold.SetActive(true);
			_UIQuestManager.lbl_GoldOrJewelValue.text = Utility.SetComma(QuestText.SoldierNPC_Reward_GOLD[Mathf.Abs(iCurrentQuestState) - 1]);
			_UIQuestManager.lbl_RewardMedal.text = Utility.SetComma(QuestText.SoldierNPC_Reward_MEDAL[Mathf.Abs(iCurrentQuestState) - 1]);
		}
		
		// Hidden branches leave iCurrentQuestState unchanged and use literal panel text. That text
		// is longer than the list row and adds the required amount and where to find the item.
		if(Index == 11)
		{
			_UIQuestManager.lbl_QuestName.text = "[히든]\n군용무기 제작 돕기!";
			_UIQuestManager.lbl_QuestDetail.text = "이등병께서 군용무기 제작에 필요한 구리 19개를 구해오라고한다\n발견 장소 : 버들숲 및 캐니언";
			
			int haveCount = RockManager.GetRockCount(3);
			int needCount =  19;
			_UIQuestManager.lbl_QuestValue.text = haveCount + " / " + needCount;
			_UIQuestManager.lbl_QuestValueName.text = "구리";
			
			
			_UIQuestManager.g_Reward.SetActive(true);
			// Hidden rewards are literal numbers passed through Utility.SetComma. Here that is 150
			// experience, 6 in the jewel slot and 4 medals.
			_UIQuestManager.lbl_RewardExp.text = Utility.SetComma(150);
			_UIQuestManager.g_Jewel.SetActive(true);
			_UIQuestManager.g_Gold.SetActive(false);
			_UIQuestManager.lbl_GoldOrJewelValue.text = Utility.SetComma(6);
			_UIQuestManager.lbl_RewardMedal.text = Utility.SetComma(4);
		}
		
		// The count call and the target of 12 repeat those in InitQuestList, so the row and the
		// panel agree only while both sets of literals stay equal.
		if(Index == 33)
		{
			_UIQuestManager.lbl_QuestName.text = "[히든]뭉치의 부탁!";
			_UIQuestManager.lbl_QuestDetail.text = "뭉치가 친구에게 자랑하고싶다고 다일의이빨을 12개를 구해주라고 한다\n발견 장소 : 버들숲3";
			
			int haveCount = PlayerEtcItemManager.GetEtcItemIndex(5);
			int needCount =  12;
			_UIQuestManager.lbl_QuestValue.text = haveCount + " / " + needCount;
			_UIQuestManager.lbl_QuestValueName.text = "다일의이빨";
			
			_UIQuestManager.g_Reward.SetActive(true);
			_UIQuestManager.lbl_RewardExp.text = Utility.SetComma(200);
			_UIQuestManager.g_Jewel.SetActive(true);
			_UIQuestManager.g_Gold.SetActive(false);
			_UIQuestManager.lbl_GoldOrJewelValue.text = Utility.SetComma(8);
			_UIQuestManager.lbl_RewardMedal.text = Utility.SetComma(6);
		}
		
		// Uses the same TreeManager kind 4 and target 15 as the list row, and pays 250 experience,
		// 8 jewels and 6 medals.
		if(Index == 34)
		{
			_UIQuestManager.lbl_QuestName.text = "[히든]\n낯익은 이모의 부탁!";
			_UIQuestManager.lbl_QuestDetail.text = "사윗감으로 생각하고있다며 은행나무 15를 캐 오라고 한다\n발견 장소 : 캐니언 및 미궁";
			
			int haveCount = TreeManager.GetTreeCount(4);
			int needCount =  15;
			_UIQuestManager.lbl_QuestValue.text = haveCount + " / " + needCount;
			_UIQuestManager.lbl_QuestValueName.text = "은행나무"; 
			
			_UIQuestManager.g_Reward.SetActive(true);
			_UIQuestManager.lbl_RewardExp.text = Utility.SetComma(250);
			_UIQuestManager.g_Jewel.SetActive(true);
			_UIQuestManager.g_Gold.SetActive(false);
			_UIQuestManager.lbl_GoldOrJewelValue.text = Utility.SetComma(8);
			_UIQuestManager.lbl_RewardMedal.text = Utility.SetComma(6);
		}
		

		// This branch pays the largest literal reward in the file: 550 experience, 15 jewels and 8
		// medals.
		if(Index == 35)
		{
			_UIQuestManager.lbl_QuestName.text = "[히든]\n모태솔로의 몸보신!";

			_UIQuestManager.lbl_QuestDetail.text = "버들마을의 모태솔로가 몸보신을 위해 장어 7마리를 잡아주라고 한다\n발견 장소 :\n소문에 의하면 버들숲2";
			
			int haveCount = FishManager.GetFishCount(24);
			int needCount =  7;
			_UIQuestManager.lbl_QuestValue.text = haveCount + " / " + needCount;
			_UIQuestManager.lbl_QuestValueName.text = "장어"; 
			
			_UIQuestManager.g_Reward.SetActive(true);
			_UIQuestManager.lbl_RewardExp.text = Utility.SetComma(550);
			_UIQuestManager.g_Jewel.SetActive(true);
			_UIQuestManager.g_Gold.SetActive(false);
			_UIQuestManager.lbl_GoldOrJewelValue.text = Utility.SetComma(15);
			_UIQuestManager.lbl_RewardMedal.text = Utility.SetComma(8);
		}

		// Reads the same etc-item index 3 and target 8 as the row, with rewards of 150 experience,
		// 6 jewels and 5 medals.
		if(Index == 36)
		{
			_UIQuestManager.lbl_QuestName.text = "[히든]\n핑크소녀의 러브포션!";
			_UIQuestManager.lbl_QuestDetail.text = "러브포션을 만들어야 한다며 우드득의 심장 8개를 구해오라고 한다\n발견 장소 : 버들숲 및 캐니언";
			int haveCount = PlayerEtcItemManager.GetEtcItemIndex(3);
			int needCount =  8;
			_UIQuestManager.lbl_QuestValue.text = haveCount + " / " + needCount;
			_UIQuestManager.lbl_QuestValueName.text = "우드득심장"; 
			
			_UIQuestManager.g_Reward.SetActive(true);
			_UIQuestManager.lbl_RewardExp.text = Utility.SetComma(150);
			_UIQuestManager.g_Jewel.SetActive(true);
			_UIQuestManager.g_Gold.SetActive(false);
			_UIQuestManager.lbl_GoldOrJewelValue.text = Utility.SetComma(6);
			_UIQuestManager.lbl_RewardMedal.text = Utility.SetComma(5);
		}
	}
}
