/*
 * Fills the wanted-poster window from the hunter stage in QUEST_STATE_02 each time the object is
 * enabled. It shows the accept button or, once the kill target is met, the reward button with a
 * delayed stamp.
 */
using UnityEngine;

public class UI_WantedManager : MonoBehaviour {

	public UISprite sprite_EnemyImage;
	public UILabel lbl_EnemyNameCnt;
	public UILabel lbl_Place;
	
	public UILabel lbl_RewardJewel;
	public UILabel lbl_RewardMedal;
	public UILabel lbl_RewardExp;

	public GameObject g_ConfirmBTN;
	public GameObject g_RewardBTN;
	public GameObject g_CompleteStamp;

	public VillageManager01 _villageManager01;

	private void Start()
	{
		// When no village manager was assigned, it is found by object name; UI_WantedConfirm
		// reaches it through this field.
		if(_villageManager01 == null && GameObject.Find("VillageManager01") != null)
		{
			_villageManager01 = GameObject.Find("VillageManager01").GetComponent<VillageManager01>();
		}
	}

	private void OnEnable()
	{
		InitWanted();
	}

	private void InitWanted()
	{
		// The sign only marks acceptance, so the absolute value picks the row: stage 3 reads
		// element 2 of every table, and the stage must be 1 or more.
		int state02 = Mathf.Abs(QuestTalkManager.QUEST_STATE_02);
		
		sprite_EnemyImage.spriteName = QuestText.iHunterEnemyThumbName[state02 - 1];
		lbl_EnemyNameCnt.text = QuestText.str_HunterQuestText[state02 - 1];
		lbl_Place.text = QuestText.str_HunterMonsterPlace[state02 - 1];
		
		lbl_RewardJewel.text = "x " + QuestText.HunterNPC_Reward_JEWEL[state02 - 1];
		lbl_RewardMedal.text = "x " + QuestText.HunterNPC_Reward_MEDAL[state02 - 1];
		lbl_RewardExp.text = "x " + QuestText.HunterNPC_Reward_EXP[state02 - 1];

		if(UI_QuestManager.M_ENEMY_QUEST_KILL_CNT >= QuestText.iHunterQuestValue[state02 - 1])
		{
			// Invoke finds DelayStamp by name, so renaming that method stops the stamp without an
			// error.
			Invoke("DelayStamp", .2f);
			g_ConfirmBTN.SetActive(false);
			g_RewardBTN.SetActive(true);
		}
		else
		{
			g_CompleteStamp.SetActive(false);
			g_ConfirmBTN.SetActive(true);
			g_RewardBTN.SetActive(false);
		}
	}

	private void DelayStamp()
	{
		Sound_Effect_Second.Instance.SOUNDPLAY_EFFECT("stamp");
		g_CompleteStamp.SetActive(true);
	}
}
