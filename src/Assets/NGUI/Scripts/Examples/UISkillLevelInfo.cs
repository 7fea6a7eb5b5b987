using UnityEngine;

public class UISkillLevelInfo : MonoBehaviour
{
	public myPlayer _player;
	public UILabel[] lbl_Level = new UILabel[4];
	public UISprite[] sprite_expGauge = new UISprite[4];	//0전투,1벌목,2채굴,3낚시
	public UILabel[] lbl_expText = new UILabel[4];	//0전투,1벌목,2채굴,3낚시

	void OnEnable()
	{
		InitSkillLevelInfo();
	}

	/// <summary>
	/// 스킬 레벨 및 EXP 초기화
	/// </summary>
	void InitSkillLevelInfo()
	{
		int cur_Level1 = UISkillLevelInfo.SKILL_LEVEL_01;
		int cur_Level2 = UISkillLevelInfo.SKILL_LEVEL_02;
		int cur_Level3 = UISkillLevelInfo.SKILL_LEVEL_03;
		int cur_Level4 = UISkillLevelInfo.SKILL_LEVEL_04;

		lbl_Level[0].text = "Lv." + cur_Level1;
		lbl_Level[1].text = "Lv." + cur_Level2;
		lbl_Level[2].text = "Lv." + cur_Level3;
		lbl_Level[3].text = "Lv." + cur_Level4;

		float amount1 = UISkillLevelInfo.SKILL_EXP_01 / UISkillLevelInfo.GetSkillExpTable_COMBAT(cur_Level1);
		float amount2 = UISkillLevelInfo.SKILL_EXP_02 / UISkillLevelInfo.GetSkillExpTable_TREE(cur_Level2);
		float amount3 = UISkillLevelInfo.SKILL_EXP_03 / UISkillLevelInfo.GetSkillExpTable_ROCK(cur_Level3);
		float amount4 = UISkillLevelInfo.SKILL_EXP_04 / UISkillLevelInfo.GetSkillExpTable_FISH(cur_Level4);
		
		sprite_expGauge[0].fillAmount = amount1;
		sprite_expGauge[1].fillAmount = amount2;
		sprite_expGauge[2].fillAmount = amount3;
		sprite_expGauge[3].fillAmount = amount4;

		lbl_expText[0].text = (int)(amount1 * 100) + "%";
		lbl_expText[1].text = (int)(amount2 * 100) + "%";
		lbl_expText[2].text = (int)(amount3 * 100) + "%";
		lbl_expText[3].text = (int)(amount4 * 100) + "%";
	}

	/// <summary>
	/// 스킬 레벨 저장 :  전투
	/// 경험치가 참이면 경험치 및 레벨업
	/// 경험치가 거짓이면 그냥 경험치 저장
	/// </summary>
	public static bool SetSkillLevel_COMBAT()
	{
		int _level = SKILL_LEVEL_01;
		SKILL_EXP_01 = SKILL_EXP_01 + 1;

		if (GetSkillExpTable_COMBAT(_level) <= SKILL_EXP_01)
		{
			SKILL_LEVEL_01 = SKILL_LEVEL_01 + 1;
			SKILL_EXP_01 = 0;
			return true;
		}
		else
			return false;
	}

	/// <summary>
	/// 스킬 레벨 저장 :  벌목
	/// 경험치가 참이면 경험치 및 레벨업
	/// 경험치가 거짓이면 그냥 경험치 저장
	/// </summary>
	public static bool SetSkillLevel_TREE()
	{
		int _level = SKILL_LEVEL_02;
		SKILL_EXP_02 = SKILL_EXP_02 + 1;

		if (GetSkillExpTable_TREE(_level) <= SKILL_EXP_02)
		{
			SKILL_LEVEL_02 = SKILL_LEVEL_02 + 1;
			SKILL_EXP_02 = 0;
			return true;
		}
		else
			return false;
	}

	/// <summary>
	/// 스킬 레벨 저장 :  채굴
	/// 경험치가 참이면 경험치 및 레벨업
	/// 경험치가 거짓이면 그냥 경험치 저장
	/// </summary>
	public static bool SetSkillLevel_ROCK()
	{
		int _level = SKILL_LEVEL_03;
		SKILL_EXP_03 = SKILL_EXP_03 + 1;

		if (GetSkillExpTable_ROCK(_level) <= SKILL_EXP_03)
		{
			SKILL_LEVEL_03 = SKILL_LEVEL_03 + 1;
			SKILL_EXP_03 = 0f;
			return true;
		}
		else
			return false;
	}

	/// <summary>
	/// 스킬 레벨 저장 :  낚시
	/// 경험치가 참이면 경험치 및 레벨업
	/// 경험치가 거짓이면 그냥 경험치 저장
	/// </summary>
	public static bool SetSkillLevel_FISH()
	{
		int _level = SKILL_LEVEL_04;
		SKILL_EXP_04 = SKILL_EXP_04 + 1;

		if (GetSkillExpTable_FISH(_level) <= SKILL_EXP_04)
		{
			SKILL_LEVEL_04 = SKILL_LEVEL_04 + 1;
			SKILL_EXP_04 = 0f;
			return true;
		}
		else
			return false;
	}

	/// <summary>
	/// 스킬 레벨 경험치 테이블 :  전투
	/// Requirement EXP of Combat
	/// </summary>
	public static int GetSkillExpTable_COMBAT(int _lv)
	{
		int requireExp = 0;
		int resultExp = 0;
		requireExp = (int)Mathf.Pow(_lv, 1.72f) * 3;
		resultExp = requireExp + 10;
		return resultExp;
	}

	/// <summary>
	/// 스킬 레벨 경험치 테이블 :  벌목
	/// Requirement EXP of Tree
	/// </summary>
	public static int GetSkillExpTable_TREE(int _lv)
	{
		int requireExp = 0;
		int resultExp = 0;
		requireExp = (int)Mathf.Pow(_lv, 1.35f);
		resultExp = requireExp + 2;
		return resultExp;
	}

	/// <summary>
	/// 스킬 레벨 경험치 테이블 :  채굴
	/// Requirement EXP of Rock
	/// </summary>
	public static int GetSkillExpTable_ROCK(int _lv)
	{
		int requireExp = 0;
		int resultExp = 0;
		requireExp = (int)Mathf.Pow(_lv, 1.35f);
		resultExp = requireExp + 2;
		return resultExp;
	}

	/// <summary>
	/// 스킬 레벨 경험치 테이블 :  낚시
	/// Requirement EXP of Fish
	/// </summary>
	public static int GetSkillExpTable_FISH(int _lv)
	{
		int requireExp = 0;
		int resultExp = 0;
		requireExp = (int)Mathf.Pow(_lv, 1.22f);
		resultExp = requireExp + 2;
		return resultExp;
	}


	public static int SKILL_LEVEL_01
	{
		get { return EncryptedPlayerPrefs.GetInt("SKILL_LEVEL_01"); }
		set { EncryptedPlayerPrefs.SetInt("SKILL_LEVEL_01", value); }
	}
	public static int SKILL_LEVEL_02
	{
		get { return EncryptedPlayerPrefs.GetInt("SKILL_LEVEL_02"); }
		set { EncryptedPlayerPrefs.SetInt("SKILL_LEVEL_02", value); }
	}
	public static int SKILL_LEVEL_03
	{
		get { return EncryptedPlayerPrefs.GetInt("SKILL_LEVEL_03"); }
		set { EncryptedPlayerPrefs.SetInt("SKILL_LEVEL_03", value); }
	}
	public static int SKILL_LEVEL_04
	{
		get { return EncryptedPlayerPrefs.GetInt("SKILL_LEVEL_04"); }
		set { EncryptedPlayerPrefs.SetInt("SKILL_LEVEL_04", value); }
	}

	public static float SKILL_EXP_01
	{
		get { return EncryptedPlayerPrefs.GetFloat("SKILL_EXP_01"); }
		set { EncryptedPlayerPrefs.SetFloat("SKILL_EXP_01", value); }
	}
	public static float SKILL_EXP_02
	{
		get { return EncryptedPlayerPrefs.GetFloat("SKILL_EXP_02"); }
		set { EncryptedPlayerPrefs.SetFloat("SKILL_EXP_02", value); }
	}
	public static float SKILL_EXP_03
	{
		get { return EncryptedPlayerPrefs.GetFloat("SKILL_EXP_03"); }
		set { EncryptedPlayerPrefs.SetFloat("SKILL_EXP_03", value); }
	}
	public static float SKILL_EXP_04
	{
		get { return EncryptedPlayerPrefs.GetFloat("SKILL_EXP_04"); }
		set { EncryptedPlayerPrefs.SetFloat("SKILL_EXP_04", value); }
	}
}
