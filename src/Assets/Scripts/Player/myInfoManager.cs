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

	// 지표 갱신 : 체력, 피로도, 공격력, 행운 에 쓴 포인트를 읽는다 (게임은 0 으로만 부른다)
	public static void SetStatValue(int _statIndex) {
		m_iStatHP = EncryptedPlayerPrefs.GetInt("PLAYER_STAT_01");
		m_iStatFatigue = EncryptedPlayerPrefs.GetInt("PLAYER_STAT_02");
		m_iStatAttackDamage = EncryptedPlayerPrefs.GetInt("PLAYER_STAT_03");
		m_iStatLuck = EncryptedPlayerPrefs.GetInt("PLAYER_STAT_04");
	}
}
