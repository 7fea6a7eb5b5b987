/*
 * Runs timed player buffs as countdowns in static fields. A positive remaining-time value makes a
 * buff active, and each Update subtracts the frame time from it. While a timer is positive, Update
 * writes the buff's stat into a shared static, and resets that stat to zero otherwise. Two buffs
 * heal the player once per accumulated second, and the others switch a HUD icon between full and
 * dimmed alpha. Damage and defence buffs call the info panel's InitInfoDamDef once when they start
 * and once when they end, using the flag fields as one-shot edge markers.
 */
using UnityEngine;

public class BuffManager : MonoBehaviour
{
	/// <summary>
	/// Twenty entries indexed 0 to 19, filled once by the static constructor before the class is
	/// first used.
	/// </summary>
	public static float[] BUFF_TIME; 
	static BuffManager()
	{
		var arr = new float[20];
		arr[0]=0;
		arr[1]=11;
		arr[2]=180;				// 10분에서 3분으로 축소
		arr[3]=240;				// 4분이 맥스가 되었으니 이리두고.
		arr[4]=240;				// 계산
		arr[5]=180;				// 증가
		arr[6]=180;				// 증가
		arr[7]=11;
		arr[8]=180;				// 10분에서 3분으로 축소
		arr[9]=0;
		arr[10]=0;
		arr[11]=180;			// X3
		arr[12]=180;			//계산
		arr[13]=0;
		arr[14]=0;
		arr[15]=0;
		arr[16]=0;
		arr[17]=0;
		arr[18]=0;
		arr[19]=0;
		BUFF_TIME = arr;
	}

	/// <summary>
	/// Update rewrites each of these stat fields every frame from the matching timer.
	/// </summary>
	public static int m_iBuffDefence=0;
	public static float m_fBuffMoveSpeed_PER=0.0f;
	public static int m_iBuffCripProb=0;
	public static int m_iBuffDamage=0;
	public static float m_fBuffAttackSpeed_PER=0.0f;
	public static float m_fBuffDamage_PER=0.0f;
	public static bool m_bBuffFatigueAvoid=false;

	/// <summary>
	/// A value above 0 means active; a whole frame's time is subtracted, so the countdown can end
	/// slightly below 0.
	/// </summary>
	public static float m_fBuffRemainTime01=0.0f;
	/// <summary>
	/// Seconds since the last heal tick; it is reset to 0 rather than reduced by 1, so a tick at
	/// 1.02 s drops the extra 0.02 s.
	/// </summary>
	public static float m_fBuffMinuteCount01=0.0f;//버프는 1초마다 체력회복

	public static float m_fBuffRemainTime02=0.0f;
	/// <summary>
	/// Starts false, so the first frame without the buff still runs the end branch once, refreshing
	/// the info and dimming the icon.
	/// </summary>
	public static bool m_bBuffFlag02=false;//버프가 끝났는지 체크

	public static float m_fBuffRemainTime03=0.0f;

	public static float m_fBuffRemainTime04=0.0f;
	
	public static float m_fBuffRemainTime05=0.0f;
	public static bool m_bBuffFlag05=false;//버프가 끝났는지 체크
	
	public static float m_fBuffRemainTime06=0.0f;

	public static float m_fBuffRemainTime07=0.0f;
	public static float m_fBuffMinuteCount07=0.0f;//버프는 1초마다 체력회복

	public static float m_fBuffRemainTime08=0.0f;
	public static bool m_bBuffFlag08=false;//버프가 끝났는지 체크

	public static float m_fBuffRemainTime11=0.0f;
	public static bool m_bBuffFlag11=false;//버프가 끝났는지 체크

	public static float m_fBuffRemainTime12=0.0f;
	
	public myPlayer _player;

	public UISprite sprite_BuffIcon_Damage;
	public UISprite sprite_BuffIcon_Defence;
	public UISprite sprite_BuffIcon_CriProb;
	public UISprite sprite_BuffIcon_AttackSpeed;
	public UISprite sprite_BuffIcon_MoveSpeed;
	public UISprite sprite_BuffIcon_FatigueAvoid;

	public static Color BuffIconEnableColor=new Color(1.0f,1.0f,1.0f,1.0f);
	/// <summary>
	/// Enabled icons are drawn at full alpha and disabled ones at about 31% alpha.
	/// </summary>
	public static Color BuffIconDiableColor=new Color(1.0f,1.0f,1.0f,0.3137255f);

	public CommonInfo _commonInfo;

	/// <summary>
	/// Dims all six icons so the HUD shows no buff until Update finds a positive timer.
	/// </summary>
	void Start()
	{
		sprite_BuffIcon_Damage.color=BuffIconDiableColor;
		sprite_BuffIcon_Defence.color=BuffIconDiableColor;
		sprite_BuffIcon_CriProb.color=BuffIconDiableColor;
		sprite_BuffIcon_AttackSpeed.color=BuffIconDiableColor;
		sprite_BuffIcon_MoveSpeed.color=BuffIconDiableColor;
		sprite_BuffIcon_FatigueAvoid.color=BuffIconDiableColor;
	}//void Start()

	void Update()
	{
		//HP증가
		if(0.0f<m_fBuffRemainTime01)
		{
			//0이 아니면 버프가 활성화된 것
			m_fBuffRemainTime01-=Time.deltaTime;
			// This counter runs separately from the countdown; at 60 fps it reaches 1.0 after
			// about 60 frames, giving one SetHp(3) call.
			m_fBuffMinuteCount01+=Time.deltaTime;

			if(1.0f<=m_fBuffMinuteCount01)
			{
				m_fBuffMinuteCount01=0.0f;
				_player.SetHp(3);
			}//if(1.0f<=m_fBuffMinuteCount01)
		}

		//방어력 증가
		if(0.0f<m_fBuffRemainTime02)
		{
			//0이 아니면 버프가 활성화된 것
			m_fBuffRemainTime02-=Time.deltaTime;

			// Both defence buffs write this one field, and the lv1 block runs later in the frame,
			// so when both are active the value ends at 5.
			m_iBuffDefence=2;

			// Alpha stays between 0 and 1, so this test holds and the enabled colour is assigned
			// on every active frame.
			if(sprite_BuffIcon_Defence.color.a<=3.15f)
			{
				sprite_BuffIcon_Defence.color=BuffIconEnableColor;
			}//if(sprite_BuffIcon_Defence.color.a<=3.15f)

			// True means the buff was last seen ended, so the first active frame refreshes the
			// damage/defence info once and clears the flag.
			if(m_bBuffFlag02)
			{
				_commonInfo.InitInfoDamDef();
				m_bBuffFlag02=false;
			}
		}//if(0.0f<m_fBuffRemainTime02)
		else
		{
			// Defence is cleared only if the lv1 timer has at most 1 s left. For example, with lv1
			// at 30 s this branch leaves the field and the icon alone.
			if(m_fBuffRemainTime11<=1.0f)
			{
				m_iBuffDefence=0;

				if(!m_bBuffFlag02)
				{
					_commonInfo.InitInfoDamDef();

					sprite_BuffIcon_Defence.color=BuffIconDiableColor;
					m_bBuffFlag02=true;
				}//if(!m_bBuffFlag02)
			}//if(m_fBuffRemainTime11<=1.0f)
		}//if(0.0f>m_fBuffRemainTime02)

		//이속증가
		if(0.0f<m_fBuffRemainTime03)
		{
			//0이 아니면 버프가 활성화된 것
			m_fBuffRemainTime03-=Time.deltaTime;

			if(sprite_BuffIcon_MoveSpeed.color.a<=3.15f)
			{
				sprite_BuffIcon_MoveSpeed.color=BuffIconEnableColor;
			}//if(sprite_BuffIcon_MoveSpeed.color.a<=3.15f)

			m_fBuffMoveSpeed_PER=0.1f;
		}//if(0.0f<m_fBuffRemainTime03)
		else
		{
			// Only an icon at enabled alpha (1.0) passes 0.993, so the dim colour is assigned once
			// per ending, not every frame.
			if(0.993f<=sprite_BuffIcon_MoveSpeed.color.a)
			{
				sprite_BuffIcon_MoveSpeed.color=BuffIconDiableColor;
			}//if(9.93f<=sprite_BuffIcon_MoveSpeed.color.a)

			m_fBuffMoveSpeed_PER=0.0f;
		}//if(0.0f>m_fBuffRemainTime03)

		//치명타 확률 증가
		if(0.0f<m_fBuffRemainTime04)
		{
			//0이 아니면 버프가 활성화된 것
			m_fBuffRemainTime04-=Time.deltaTime;

			m_iBuffCripProb=5;

			if(sprite_BuffIcon_CriProb.color.a<=3.15f)
			{
				sprite_BuffIcon_CriProb.color=BuffIconEnableColor;
			}//if(sprite_BuffIcon_CriProb.color.a<=3.15f)
		}//if(0.0f<m_fBuffRemainTime04)
		else
		{
			m_iBuffCripProb=0;

			if(0.993f<=sprite_BuffIcon_CriProb.color.a)
			{
				sprite_BuffIcon_CriProb.color=BuffIconDiableColor;
			}//if(9.93f<=sprite_BuffIcon_CriProb.color.a)
		}//if(0.0f>m_fBuffRemainTime04)

		//데미지 증가
		if(0.0f<m_fBuffRemainTime05)
		{
			//0이 아니면 버프가 활성화된 것
			m_fBuffRemainTime05-=Time.deltaTime;

			// Flat damage bonus; the flag logic below works the same as in the defence block.
			m_iBuffDamage=8;

			if(sprite_BuffIcon_Damage.color.a<=3.15f)
			{
				sprite_BuffIcon_Damage.color=BuffIconEnableColor;
			}//if(sprite_BuffIcon_Damage.color.a<=3.15f)

			if(m_bBuffFlag05)
			{
				_commonInfo.InitInfoDamDef();
				m_bBuffFlag05=false;
			}//if(m_bBuffFlag05)
		}//if(0.0f<m_fBuffRemainTime05)
		else
		{
			m_iBuffDamage=0;

			if(!m_bBuffFlag05)
			{
				_commonInfo.InitInfoDamDef();

				sprite_BuffIcon_Damage.color=BuffIconDiableColor;
				m_bBuffFlag05=true;
			}//if(!m_bBuffFlag05)
		}//if(0.0f>m_fBuffRemainTime05)

		//공격속도 증가
		if(0.0f<m_fBuffRemainTime06)
		{
			//0이 아니면 버프가 활성화된 것
			m_fBuffRemainTime06-=Time.deltaTime;

			m_fBuffAttackSpeed_PER=0.06f;

			if(sprite_BuffIcon_AttackSpeed.color.a<=3.15f)
			{
				sprite_BuffIcon_AttackSpeed.color=BuffIconEnableColor;
			}//if(sprite_BuffIcon_AttackSpeed.color.a<=3.15f)
		}//if(0.0f<m_fBuffRemainTime06)
		else
		{
			m_fBuffAttackSpeed_PER=0.0f;

			if(0.993f<=sprite_BuffIcon_AttackSpeed.color.a)
			{
				sprite_BuffIcon_AttackSpeed.color=BuffIconDiableColor;
			}//if(9.93f<=sprite_BuffIcon_AttackSpeed.color.a)
		}

		//HP 자동 회복
		if(0.0f<m_fBuffRemainTime07)
		{
			//0이 아니면 버프가 활성화된 것
			m_fBuffRemainTime07-=Time.deltaTime;
			m_fBuffMinuteCount07+=Time.deltaTime;

			if(1.0f<=m_fBuffMinuteCount07)
			{
				m_fBuffMinuteCount07=0.0f;
				// Same one-second tick as the first heal buff, but passes 13.
				_player.SetHp(13);
			}//if(1.0f<=m_fBuffMinuteCount07)
		}//if(0.0f<m_fBuffRemainTime07)

		//데미지 증가 10%
		if(0.0f<m_fBuffRemainTime08)
		{
			//0이 아니면 버프가 활성화된 것
			m_fBuffRemainTime08-=Time.deltaTime;

			m_fBuffDamage_PER=0.1f;

			// Buffs 05 and 08 share this icon and run in that order, so within a frame this block
			// sets the icon's final colour.
			if(sprite_BuffIcon_Damage.color.a<=3.15f)
			{
				sprite_BuffIcon_Damage.color=BuffIconEnableColor;
			}//if(sprite_BuffIcon_Damage.color.a<=3.15f)

			if(m_bBuffFlag08)
			{
				_commonInfo.InitInfoDamDef();
				m_bBuffFlag08=false;
			}//if(m_bBuffFlag08)
		}//if(0.0f<m_fBuffRemainTime08)
		else
		{
			m_fBuffDamage_PER=0.0f;

			if(!m_bBuffFlag08)
			{
				_commonInfo.InitInfoDamDef();

				sprite_BuffIcon_Damage.color=BuffIconDiableColor;
				m_bBuffFlag08=true;
			}//if(!m_bBuffFlag08)
		}//if(0.0f>m_fBuffRemainTime08)

		//방어력 증가 lv1
		if(0.0f<m_fBuffRemainTime11)
		{
			//0이 아니면 버프가 활성화된 것
			m_fBuffRemainTime11-=Time.deltaTime;

			m_iBuffDefence=5;

			if(sprite_BuffIcon_Defence.color.a<=3.15f)
			{
				sprite_BuffIcon_Defence.color=BuffIconEnableColor;
			}//if(sprite_BuffIcon_Defence.color.a<=3.15f)

			if(m_bBuffFlag11)
			{
				_commonInfo.InitInfoDamDef();
				m_bBuffFlag11=false;
			}
		}//if(0.0f<m_fBuffRemainTime11)
		else
		{
			// Mirrors the check in the basic defence block: the field and icon are cleared only if
			// that buff's timer has at most 1 s left.
			if(m_fBuffRemainTime02<=1.0f)
			{
				m_iBuffDefence=0;

				if(!m_bBuffFlag11)
				{
					_commonInfo.InitInfoDamDef();

					sprite_BuffIcon_Defence.color=BuffIconDiableColor;
					m_bBuffFlag11=true;
				}//if(!m_bBuffFlag11)
			}//if(m_fBuffRemainTime02<=1.0f)
		}//if(0.0f>m_fBuffRemainTime11)

		//피로증가 감소
		if(0.0f<m_fBuffRemainTime12)
		{
			//0이 아니면 버프가 활성화된 것
			m_fBuffRemainTime12-=Time.deltaTime;

			if(sprite_BuffIcon_FatigueAvoid.color.a<=3.15f)
			{
				sprite_BuffIcon_FatigueAvoid.color=BuffIconEnableColor;
			}//if(sprite_BuffIcon_FatigueAvoid.color.a<=3.15f)

			// True only on frames where this timer is still positive.
			m_bBuffFatigueAvoid=true;
		}//if(0.0f<m_fBuffRemainTime12)
		else
		{
			m_bBuffFatigueAvoid=false;

			if(0.993f<=sprite_BuffIcon_FatigueAvoid.color.a)
			{
				sprite_BuffIcon_FatigueAvoid.color=BuffIconDiableColor;
			}//if(9.93f<=sprite_BuffIcon_FatigueAvoid.color.a)
		}//if(0.0f>m_fBuffRemainTime12)
	}//void Update()
}
