using UnityEngine;

// 스탯 : 레벨업마다 포인트 1 (PLAYER_STAT), 쓴 포인트는 PLAYER_STAT_01~04 에 저장
public class myInfoManager : MonoBehaviour {
	public static int m_iStatHP;
	public static int m_iStatFatigue;
	public static int m_iStatAttackDamage;
	public static int m_iStatLuck;

	public static int PLAYER_STAT {
		set { EncryptedPlayerPrefs.SetInt("PLAYER_STAT", value); }
		get { return EncryptedPlayerPrefs.GetInt("PLAYER_STAT"); }
	}

	// _statIndex : 1 체력, 2 피로도, 3 공격력, 4 행운 에 포인트 1 을 쓴다 / 0 은 지표만 갱신
	public static void SetStatValue(int _statIndex) {
		if(_statIndex >= 1 && PLAYER_STAT >= 1) {
			PLAYER_STAT--;
			EncryptedPlayerPrefs.SetInt("PLAYER_STAT_0" + _statIndex, EncryptedPlayerPrefs.GetInt("PLAYER_STAT_0" + _statIndex) + 1);
		}
		m_iStatHP = EncryptedPlayerPrefs.GetInt("PLAYER_STAT_01");
		m_iStatFatigue = EncryptedPlayerPrefs.GetInt("PLAYER_STAT_02");
		m_iStatAttackDamage = EncryptedPlayerPrefs.GetInt("PLAYER_STAT_03");
		m_iStatLuck = EncryptedPlayerPrefs.GetInt("PLAYER_STAT_04");
	}
}
