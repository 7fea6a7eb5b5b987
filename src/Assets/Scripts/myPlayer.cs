/*
 * Drives the player's health, fatigue, experience and death-and-revive cycle, and keeps the HUD
 * bars and labels in step with each change. Current and maximum HP and fatigue live in static
 * fields, so they carry over when the scene reloads. Level, experience, fatigue and a few flags
 * are stored in EncryptedPlayerPrefs through static properties. Damage and healing pass through
 * SetDamage and SetHp, and both are ignored once SetDie has set the DIE state until SetRevive
 * clears it. Experience goes through SetExp, which compares the running total against Exp_Table
 * and starts the LevelUP coroutine when a higher level is reached.
 */
using UnityEngine;
using System.Collections;
using System;

public class myPlayer : MonoBehaviour
{
	
	public enum PlayerState
	{
		IDLE = 0,
		DIE = 1,
	}
	
	/// <summary>
	/// While this is DIE, SetHp and SetDamage return at once; only SetRevive sets it back to IDLE.
	/// </summary>
	public myPlayer.PlayerState _playerState;
	public MyCharacter _myCharacter;
	public Collider colliderWeapon;
	
	public int Level;
	public int Defence;
	public int Damage;
	public int Fatigue;
	
	public GameObject g_WeaponSkillEffect61;
	public GameObject g_WeaponSkillEffect62;
	public GameObject Popup_DieOrRevive;
	
	public GameObject g_UILevelUP;
	public GameObject g_UILevelStat_Plus;
	public GameObject g_QuestNewNotice;
	public GameObject g_DieTutorial;
	public GameObject g_BadNotice;
	
	public UILabel lbl_LevelUpValue;
	public UISprite sprite_HP;
	public UISprite sprite_HP_Mini;
	
	public GameObject g_HpMini;
	public GameObject g_BonusFatigue;
	public TweenAlpha _tweenAlpha_BonusFatigue;
	
	public UILabel lbl_HpText;
	public UILabel lbl_PlayerLevel;
	
	public UISprite sprite_ExpGauge;
	public UISprite sprite_Fatigue;
	public UILabel lbl_FatigueText;
	public ObjectPool _poolDamageText;
	public ObjectPool _poolDamageEffect;
	public ObjectPool _poolPlayerText;
	public CommonInfo _commonInfo;
	public UIPresent _uiPresent;
	public CNJoystick _joyStick;
	
	/// <summary>
	/// These static HP and fatigue values outlive this component, so a reloaded scene reads the
	/// values left by the previous one instead of reloading them.
	/// </summary>
	public static float fCurrentHP;
	public static float fLastHP;
	public static float fCurrentFatigue;
	public static float fLastFatigue;
	
	public static float m_fBonusFatigueExp = 0f;    
    /// <summary>
    /// Static flag that stays true for the rest of the process after the first Start, so only that
    /// first Start loads full HP and saved fatigue.
    /// </summary>
    public static bool m_bOnlyFirstCall = false;
	

	/// <summary>
	/// Cumulative experience totals: SetExp takes the highest entry at or below the player's total
	/// as the level, and the difference between two neighbouring entries as the size of the gauge
	/// for the current level.
	/// </summary>
	public static int[] Exp_Table = new int[] {

	/* 1 */   
	22 , 48 , 78 , 133 , 182 , 245 , 315 , 395 , 495 , 595 , 715 , 845 , 985 , 1135 , 1295 , 1475 , 1665 , 1865 , 2075 , 2385 ,
	
	/* 2 */      
	2735 , 3125 , 3555 , 4025 , 4535 , 5095 , 5705 , 6365 , 7075 , 7835 , 8655 , 9535 , 10475 , 11475 , 12535 , 13665 , 14865 , 16135 , 17475 , 18885 ,
	
	/* 3 */       
	20375 , 21935 , 23565 , 25265 , 27035 , 28885 , 30825 , 32845 , 34945 , 37125 , 39425 , 41825 , 44325 , 46925 , 49625 , 52445 , 55385 , 58445 , 61625 , 64925 ,
	
	/* 4 */      
	67225, 69625, 72125, 74725, 77425, 80245, 83185, 86245, 89425, 92725, 96175, 99775, 102525, 106425, 110475, 114695, 118915, 123135, 127355, 131575, 
	
	/* 5 */      
	135995, 140415, 144835, 149255, 153675, 158325, 162975, 167625, 172275, 176925, 181835, 186745, 191655, 196565, 201475, 206685, 211895, 217105, 222315, 227525, 
	
	/* 6 */      
	233085, 238645, 244205, 249765, 255325, 261285, 267245, 273205, 279165, 285125, 291555, 297985, 304415, 310845, 317275, 324205, 331135, 338065, 344995, 351925, 
	
	/* 7 */      
	359435, 366945, 374455, 381965, 389475, 397635, 405795, 413955, 422115, 430275, 439185, 448095, 457005, 465915, 474825, 484585, 494345, 504105, 513865, 523625, 
	
	/* 8 */      
	534355, 545085, 555815, 566545, 577275, 589105, 600935, 612765, 624595, 636425, 649505, 662585, 675665, 688745, 701825, 716335, 730845, 745355, 759865, 774375, 
	
	/* 9 */      
	790515, 806655, 822795, 838935, 855075, 871215, 887355, 905345, 923335, 941325, 961415, 981505, 1001595, 1021685, 1041775, 1064265, 1086755, 1109245, 1131735, 1154225, 
	
	/* 10 */      
	1179465, 1204705, 1229945, 1255185, 1280425, 1308815, 1337205, 1365595, 1393985, 1422375, 1454365, 1486355, 1518345, 1550335, 1582325, 1618415, 1654505, 1690595, 1726685, 1768775,
	
	};
	
	// Use this for initialization
	void Start ()
	{
		
		// A JOYPAD_LOCK of 0 makes the joystick jump to where the finger touches; any other value
		// leaves it fixed.
		if(Global.JOYPAD_LOCK == 0)
			_joyStick.SnapsToFinger = true;
		else
			_joyStick.SnapsToFinger = false;
				
		
		// 수확 상태 초기화
		CollectGauge.m_bCollectState = false;
		CollectGauge.m_bCollectReadyState = false;
		
		_playerState = PlayerState.IDLE;
		myInfoManager.SetStatValue(0);//스탯 지표 갱신
		
		//장비 적용
		if(!m_bOnlyFirstCall)
		{
			m_bOnlyFirstCall = true;
			
			// On the first Start, HP is set to full and current fatigue comes from the saved
			// PLAYER_FATIGUE value; on later Starts the static values are kept and only the HP
			// maximum is refreshed.
			GLink.sharedInstance().executeHome();
			
			fCurrentHP = PlayerInfo.GetPlayerHP();
			fLastHP = PlayerInfo.GetPlayerHP();
				
			fCurrentFatigue = PLAYER_FATIGUE;
			fLastFatigue = PlayerInfo.GetPlayerStaticFatigue();
			
		}
		else
		{
			SetEquipHP();
		}
		
		sprite_HP.fillAmount = fCurrentHP / fLastHP;
		sprite_HP_Mini.fillAmount = fCurrentHP / fLastHP;
		
		lbl_HpText.text = "" + fCurrentHP + " / " + fLastHP;
		
		sprite_Fatigue.fillAmount = fCurrentFatigue / fLastFatigue;
		
		lbl_FatigueText.text = "" + fCurrentFatigue + " / " + fLastFatigue;
		
		if(colliderWeapon!=null)
			colliderWeapon.gameObject.SetActive(false);
		
		// The level label and the static TempPlayerLevel are both read from the stored
		// PLAYER_LEVEL.
		lbl_PlayerLevel.text = EncryptedPlayerPrefs.GetInt("PLAYER_LEVEL") + "살";
		
		int TempLevel = EncryptedPlayerPrefs.GetInt("PLAYER_LEVEL");
		TempPlayerLevel = TempLevel;
		
		// SetExp(0) adds nothing, but it redraws the experience gauge and starts a level-up if the
		// stored experience already passes the next threshold.
		SetExp(0);//시작레벨이 다를수 있으므로 0입니다.
		
		if(myInfoManager.PLAYER_STAT >= 1)
			g_UILevelStat_Plus.SetActive(true);
		
		if(_commonInfo!=null)
			_commonInfo.InitInfoDamDef();
		
		//선물상자1 띄우기
		if(UIPresent.PRESENT_FLAG_01 == 0)
		{
			_uiPresent.presentIndex = 1;
			_uiPresent.gameObject.SetActive(true);
		}
		
		if(Global.BAD_PLAYER_CHK == 1)
			g_BadNotice.SetActive(false);
		
		// Random.Range with int arguments excludes the upper bound, so the first present comes
		// after 250 to 369 seconds and then repeats at an interval from 270 to 369 seconds, picked
		// once here.
		InvokeRepeating("MakePresent",UnityEngine.Random.Range(250,370),UnityEngine.Random.Range(270,370));
	}
	void MakePresent ()
	{
		_uiPresent.presentIndex = 0;// 기본 인덱스
		_uiPresent.gameObject.SetActive(true);
	}

	
	// Update is called once per frame
	void Update ()
	{
		
		// Polls the static ad flags every frame; the flag is cleared before SetRevive so that one
		// completed ad revives the player only once.
		if(UnityEngine.Advertisements.Advertisement.m_bUnityadsComplete == true)
		{
			if(UnityEngine.Advertisements.Advertisement.m_iUnityadsRewardType == 1)
			{			
				UnityEngine.Advertisements.Advertisement.m_bUnityadsComplete = false;//지우지 말자 이거..ㅋㅋ
				SetRevive();
			}
		}
	}
	
	
	/// <summary>
	/// Adds hpValue, which may be negative, and caps the result at fLastHP with no lower clamp.
	/// Only positive values spawn a green number.
	/// </summary>
	public void SetHp(int hpValue)
	{	
		if(_playerState == PlayerState.DIE)
			return;
	
		fCurrentHP += hpValue;
		
		if(fCurrentHP >= fLastHP)
			fCurrentHP = fLastHP;
			
		if(hpValue > 0)
			_poolDamageText.ObjectMake_LABEL_TweenPos_Color(this.transform.position , "" + hpValue , "green");
		
		sprite_HP.fillAmount = fCurrentHP / fLastHP;
		sprite_HP_Mini.fillAmount = fCurrentHP / fLastHP;
		
		// Turning the mini bar off and on again runs its OnEnable handlers again, so it reappears
		// after every change.
		g_HpMini.SetActive(false);
		g_HpMini.SetActive(true);
		
		lbl_HpText.text = "" + fCurrentHP + " / " + fLastHP;
	}
	
	
	public void ShowPlayerTalk(string _text)
	{
		_poolPlayerText.ObjectMake_LABEL(new Vector3(0,4,0) , true , _text );
	}
	
	public void ShowPlayerTalk(string _text , string color)
	{
		_poolPlayerText.ObjectMake_LABEL(new Vector3(0,4,0) , true , _text , color);
	}
	
	public void ShowLabelText(string text)
	{
		_poolDamageText.ObjectMake_LABEL_TweenPos_Color(this.transform.position - new Vector3(0 , 0.5f , 0) , text , "orange");
	}
	
	
	public UISprite sprite_SkillLevelUpImage;
	
	public void SetSkillLevelUp(int kind)
	{
		// Kinds outside 1 to 4 keep whatever sprite was set before, but the popup is still
		// re-enabled.
		if(kind==1)
		 	sprite_SkillLevelUpImage.spriteName = "level_up_skill01";
		else if(kind==2)
		 	sprite_SkillLevelUpImage.spriteName = "level_up_skill04";
		else if(kind==3)
		 	sprite_SkillLevelUpImage.spriteName = "level_up_skill02";
		else if(kind==4)
		 	sprite_SkillLevelUpImage.spriteName = "level_up_skill03";
		
		sprite_SkillLevelUpImage.gameObject.SetActive(false);
		sprite_SkillLevelUpImage.gameObject.SetActive(true);
		sprite_SkillLevelUpImage.transform.localPosition = new Vector3(0, 2.5f, 0);
	}
	
	/// <summary>
	/// Shared by SetDamage and SetDie for choosing a random line of talk.
	/// </summary>
	int Rand = 0;
	
	public void SetDamage(int damage)
	{
		if(_playerState == PlayerState.DIE)
			return;
		
		// A successful dodge roll shows a label and skips all damage.
		if(Utility.bProbability((int)PlayerInfo.GetPlayeDodge()))
		{
			_poolDamageText.ObjectMake_LABEL_TweenPos_Color(this.transform.position , "회피!" , "yellow");
			return;
		}
	
		// Range(0,8) returns 0 to 7, so only three of the eight outcomes show talk.
		Rand = UnityEngine.Random.Range(0,8);
		
		if(Rand == 0)
			ShowPlayerTalk("아야.. 아파");
		else if(Rand == 1)
			ShowPlayerTalk("");//아싸 크리티컬
		else if(Rand == 2)
			ShowPlayerTalk("");//앗 회피
		
		// Defence is subtracted and the result is never below 1. For example, damage 10 against
		// defence 15 gives -5, which is raised to 1.
		int TempDamage = (damage - PlayerInfo.GetPlayerDefence());
		
		if(TempDamage <= 1)//1이하면 데미지를 1로 고정
			TempDamage = 1;
		
		fCurrentHP -= TempDamage;
					
		// HP is clamped at 0 and SetDie runs, but the hit effect and the bar update below still
		// run, so the bar shows empty.
		if(fCurrentHP<=0)
		{
			fCurrentHP = 0;
			
			SetDie();			
		}
		
		_poolDamageEffect.ObjectMake(this.transform.position, true);
		_poolDamageText.ObjectMake_LABEL_TweenPos_Color(this.transform.position , TempDamage + "" , "red");
	
		sprite_HP.fillAmount = fCurrentHP / fLastHP;
		sprite_HP_Mini.fillAmount = fCurrentHP / fLastHP;
		
		g_HpMini.SetActive(false);
		g_HpMini.SetActive(true);
		
		lbl_HpText.text = "" + fCurrentHP + " / " + fLastHP;
	}
	
	/// <summary>
	/// Clamps fatigue between 0 and the maximum from PlayerInfo and saves it at once. The bar
	/// divides by fLastFatigue, which SetEquipFatigue and Start refresh.
	/// </summary>
	public void SetFatigue(float value)
	{
		fCurrentFatigue += value;
		
		if(fCurrentFatigue <= 0f)
			fCurrentFatigue = 0f;
		
		if(PlayerInfo.GetPlayerStaticFatigue() <= fCurrentFatigue)
			fCurrentFatigue = PlayerInfo.GetPlayerStaticFatigue();
		
		EncryptedPlayerPrefs.SetFloat("PLAYER_FATIGUE" , fCurrentFatigue);
		
		sprite_Fatigue.fillAmount = fCurrentFatigue / fLastFatigue;
		
		lbl_FatigueText.text = "" + fCurrentFatigue + " / " + fLastFatigue;		
	}
	
	public void FullFatigue()
	{
		// Does nothing when fatigue is already at or above the displayed maximum.
		if(fCurrentFatigue >= fLastFatigue)
			return;
		
		fCurrentFatigue = PlayerInfo.GetPlayerStaticFatigue();
		
		EncryptedPlayerPrefs.SetFloat("PLAYER_FATIGUE" , fCurrentFatigue);
		
		sprite_Fatigue.fillAmount = fCurrentFatigue / fLastFatigue;
		
		lbl_FatigueText.text = "" + fCurrentFatigue + " / " + fLastFatigue;		
	}
	

	void SetDie()
	{
		Rand = UnityEngine.Random.Range(0,3);
		if(Rand == 0)
			ShowPlayerTalk("이렇게 죽다니..");
		else if(Rand == 1)
			ShowPlayerTalk("으윽...");
		else if(Rand == 2)
			ShowPlayerTalk("꾸엑..");
		
		if(colliderWeapon!=null)
			colliderWeapon.gameObject.SetActive(false);
		
		// DIE has to be set before the death animation so that further hits and heals are ignored.
		_playerState = PlayerState.DIE;
		
		_myCharacter._playerAnim.Play("DM_Death",-1 , 0);
		// The die-or-revive popup appears 1.5 seconds later, which leaves time for the death
		// animation to play.
		Invoke("DelayDiePopup",1.5f);
		
		// FIRST_DIE_FLAG is stored in prefs, so the tutorial appears on the first death only, even
		// across sessions.
		if(FIRST_DIE_FLAG == 0)
		{
			FIRST_DIE_FLAG = 1;
			g_DieTutorial.SetActive(true);
		}
	}
	
	public void SetRevive()
	{		
		colliderWeapon.gameObject.SetActive(false);

		// The state must go back to IDLE before SetHp, because SetHp ignores calls while dead.
		_playerState = PlayerState.IDLE;
		
		_myCharacter._playerAnim.Play("HumanoidIdle",-1 , 0);
		
		//부활시 체력을 회복시킨다.
		SetHp((int)fLastHP);
	}
	
	void DelayDiePopup()
	{
		Popup_DieOrRevive.SetActive(true);
	}
	
	
	public void SetWeaponSKill()
	{
		// Only weapon indices 61 and 62 have a skill. Each roll places the effect 4.9 or 4 units
		// along the character's facing direction and adds that to this object's local position.
		switch(PlayerWeaponManager.m_iTempWeaponEquipIndex)
		{			
			case 61:
				if(Utility.bProbability(11))
				{
					Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("SFX_Explode_11");
					g_WeaponSkillEffect61.SetActive(true);
					g_WeaponSkillEffect61.transform.localPosition = this.transform.localPosition + _myCharacter._playerAnim.transform.forward * 4.9f;
					ShowPlayerTalk("익스파이어!");
				}
				break;
			
			case 62:
				if(Utility.bProbability(13))
				{
					Sound_Effect_Six.Instance.SOUNDPLAY_EFFECT("SFX_LightHit_01");
					g_WeaponSkillEffect62.SetActive(true);
					g_WeaponSkillEffect62.transform.localPosition = this.transform.localPosition + _myCharacter._playerAnim.transform.forward * 4f;
					ShowPlayerTalk("라이트닝볼트!");
				}
				break;
		}
	}
		
	/// <summary>
	/// Unknown indices return string.Empty.
	/// </summary>
	public static string GetPlayerProfileImageName(int _playerIndex)
	{
		switch(_playerIndex)
		{
			case 0:
				return "pro_char00";
			
			case 1:
				return "pro_char01";
			
			case 2:
				return "pro_char02";
			
			case 3:
				return "pro_char03";
			
			case 21:
				return "pro_char21";
			
			case 22:
				return "pro_char22";
			
			case 23:
				return "pro_char23";
				
			case 41:
				return "pro_char41";
			
			case 42:
				return "pro_char42";
			
			case 101:
				return "pro_char101";
			
			case 102:
				return "pro_char102";
			
			case 103:
				return "pro_char103";
			
			case 104:
				return "pro_char104";
			
			case 105:
				return "pro_char105";
			
			case 106:
				return "pro_char106";
			
			case 107:
				return "pro_char107";
			
			case 108:
				return "pro_char108";
			
			case 109:
				return "pro_char109";
		}	
		
		return string.Empty;
	}
	
	/// <summary>
	/// Same index set as GetPlayerProfileImageName without the "pro_" prefix; unknown indices
	/// return string.Empty.
	/// </summary>
	public static string GetPlayerTalkImageName(int _playerIndex)
	{
		switch(_playerIndex)
		{
			case 0:
				return "char00";
			
			case 1:
				return "char01";
			
			case 2:
				return "char02";
				
			case 3:
				return "char03";
			
			case 21:
				return "char21";
			
			case 22:
				return "char22";
			
			case 23:
				return "char23";
				
			case 41:
				return "char41";
			
			case 42:
				return "char42";
			
			case 101:
				return "char101";
			
			case 102:
				return "char102";
			
			case 103:
				return "char103";
			
			case 104:
				return "char104";
			
			case 105:
				return "char105";
			
			case 106:
				return "char106";
			
			case 107:
				return "char107";
			
			case 108:
				return "char108";
			
			case 109:
				return "char109";
		}	
		
		return string.Empty;
	}
	
	public static int FATIGUE_BONUS_LV
	{
		get { return EncryptedPlayerPrefs.GetInt ("FATIGUE_BONUS_LV"); }
		set { EncryptedPlayerPrefs.SetInt ("FATIGUE_BONUS_LV" , value); }
	}
	
	public UISprite sprite_BonusFatigue;
	/// <summary>
	/// Counts bonus-fatigue level-ups since the static was last reset, separate from the saved
	/// FATIGUE_BONUS_LV.
	/// </summary>
	public static int m_iTempBonusFatigueLevel;
	
	/// <summary>
	/// When the accumulated bonus experience reaches the requirement for lv, it resets to 0, both
	/// level counters go up and one point of fatigue is added. The fill ratio is then redrawn
	/// against the same lv.
	/// </summary>
	public void SetBonusFatigue(int lv)
	{
		if(m_fBonusFatigueExp >= GetBonusFatigueExp(lv))
		{
			m_fBonusFatigueExp = 0f;
			FATIGUE_BONUS_LV++;
			m_iTempBonusFatigueLevel++;
			SetFatigue(1f);
		}
		
		sprite_BonusFatigue.fillAmount = m_fBonusFatigueExp / GetBonusFatigueExp(lv);
	}
	
	public int GetBonusFatigueExp(int lv)
	{
		int TempValue = 0;
		// The requirement grows by 5 per level and stops at 120. For example, lv 4 gives 40, and
		// lv 20 or above gives 120.
		TempValue = 20 + lv*5;
		
		if(TempValue >= 120)
			TempValue = 120;
		
		return TempValue;
	}
	
	/// <summary>
	/// Static copy of the level, written in Start and in LevelUP.
	/// </summary>
	public static int TempPlayerLevel;
	
	public static int PLAYER_LEVEL
	{
		get { return EncryptedPlayerPrefs.GetInt ("PLAYER_LEVEL"); }
		set { EncryptedPlayerPrefs.SetInt ("PLAYER_LEVEL" , value); }
	}
	
	
	public static int PLAYER_EXP
	{
		get { return EncryptedPlayerPrefs.GetInt ("PLAYER_EXP"); }
		set { EncryptedPlayerPrefs.SetInt ("PLAYER_EXP" , value); }
	}
	
	public static int FIRST_DIE_FLAG
	{
		get { return EncryptedPlayerPrefs.GetInt ("FIRST_DIE_FLAG"); }
		set { EncryptedPlayerPrefs.SetInt ("FIRST_DIE_FLAG" , value); }
	}
	
	public static float PLAYER_FATIGUE
	{
		get { return EncryptedPlayerPrefs.GetFloat ("PLAYER_FATIGUE"); }
		set { EncryptedPlayerPrefs.SetFloat ("PLAYER_FATIGUE" , value); }
	}
	
	/// <summary>
	/// Called after equipment changes: it reloads the maximum and lowers current HP to fit it. Only
	/// the main bar is redrawn here.
	/// </summary>
	public void SetEquipHP()
	{
		fLastHP = PlayerInfo.GetPlayerHP();
		
		if(fLastHP <= fCurrentHP)
			fCurrentHP = fLastHP;
		
		sprite_HP.fillAmount = fCurrentHP / fLastHP;
		lbl_HpText.text = "" + fCurrentHP + " / " + fLastHP;
	}
	
	/// <summary>
	/// Reloads current fatigue from prefs without clamping it to the new maximum.
	/// </summary>
	public void SetEquipFatigue()
	{
		fLastFatigue = PlayerInfo.GetPlayerStaticFatigue();
		fCurrentFatigue = EncryptedPlayerPrefs.GetFloat("PLAYER_FATIGUE");
				
		sprite_Fatigue.fillAmount = fCurrentFatigue / fLastFatigue;
		lbl_FatigueText.text = "" + fCurrentFatigue + " / " + fLastFatigue;
	}
	
	public void SetExp(int _getExp)
	{		
		int TempLevel = PLAYER_LEVEL;//현재 설정된 맥스 레벨을 비교한다.	
		
		// At a stored level of Exp_Table.Length or more, experience is no longer added.
		if(TempLevel >= Exp_Table.Length)
			return;
		
		PLAYER_EXP += _getExp;
		
		int TotalExp = PLAYER_EXP;//현재 경험치
		
		int MaxExp = 0;
		int CurrentExp = 0;

		// A coroutine is started for every threshold met whose level is above the stored level.
		// For example, at level 1 with a total of 50, entries 22 and 48 qualify, giving levels 2
		// and 3. Each start runs LevelUP up to its first yield at once, so PLAYER_LEVEL ends at 3.
		for(int i = 0; i<Exp_Table.Length - 1 ; i++)
		{	
			if(Exp_Table[i]<=TotalExp)
			{
				Level = i+2;	
				
		 		if(TempLevel < Level)//현재 레벨과 비교하여 다를경우, 업!
				{
		 			StartCoroutine(LevelUP());
				}
			}
		}
		
		if(TempLevel >= 2)
		{
			// Level L begins at Exp_Table[L-2]. At level 3 with a total of 60, CurrentExp is
			// 60-48=12 and MaxExp, once PLAYER_LEVEL is read again, is 78-48=30, so the gauge
			// fills to 0.4.
			CurrentExp = TotalExp - Exp_Table[TempLevel-2];
			
			if(TempLevel >= Exp_Table.Length)
				PLAYER_LEVEL = Exp_Table.Length;
			
			// Reads the level again because a LevelUP started above has already raised
			// PLAYER_LEVEL.
			TempLevel = PLAYER_LEVEL;
			MaxExp = Exp_Table[TempLevel-1] - Exp_Table[TempLevel-2];
		}
		else
		{			
			// Level 1 has no lower entry, so the whole total counts against Exp_Table[0]. For
			// example, 10 experience fills 10/22.
			CurrentExp = TotalExp;
			MaxExp = Exp_Table[TempLevel-1];
		}
		
		sprite_ExpGauge.fillAmount = (float)CurrentExp / (float)MaxExp;
	}
	
	
	IEnumerator LevelUP()//이제 현재 레벨과 계산된 레벨이 다르므로 레벨업 팝업을 띄우고 표시한다.
	{
		//레벨업 진행
		PLAYER_LEVEL = Level;
		
		// The code before the yield runs as soon as StartCoroutine is called, so the level is
		// saved before SetExp goes on.
		TempPlayerLevel = Level;
		
		lbl_PlayerLevel.text = PLAYER_LEVEL + "살";//현재 레벨		
		sprite_ExpGauge.fillAmount = 1f;
		
		yield return new WaitForSeconds(0.13f);
		
		//레벨 팝업
		g_UILevelUP.SetActive(false);
		// Turning the popup off and on again replays it even if it is already shown.
		g_UILevelUP.SetActive(true);
		g_UILevelStat_Plus.SetActive(true);
		lbl_LevelUpValue.text = "" + Level;
		Sound_Effect_Eight.Instance.SOUNDPLAY_EFFECT("level_up");
		int Rand = UnityEngine.Random.Range(0,3);
		if(Rand == 0)
			ShowPlayerTalk("아싸 레벨업!!");
		else if(Rand == 1)
			ShowPlayerTalk("오예!!!");
		else if(Rand == 2)
			ShowPlayerTalk("레벨업!");
		
		// Restores HP to full (SetHp ignores this while dead), fills fatigue, grants one stat
		// point, and redraws the gauge against the new level through SetExp(0).
		SetHp((int)fLastHP);	
		FullFatigue();
		
		myInfoManager.PLAYER_STAT++;
		
		SetExp(0);
	}
	
	
	
}
