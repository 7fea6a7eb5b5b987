/*
 * Keeps the worn gear's stats in static fields and stores equipped and owned gear in encrypted
 * prefs. A table of armor HP by armor number and upgrade level is built once, when the type
 * initializes. Each equip slot has a getter and setter on one key of its own, and owned counts use
 * one key per item.
 */
using UnityEngine;

public class PlayerWearManager : MonoBehaviour 
{
	public static int m_iTempWearEquipIndex = 0;
	public static int m_iPlayerWearEquipIndex = 0;
	public static int m_iWearDefence = 0;
	public static int m_iWearHP = 0;
	public static float m_fWearDodge = 0;
	public static int m_iNeckDamage = 0;
	public static int m_iNeckCriProb = 0;
	public static int m_iRingDamage = 0;
	public static int m_iRingCriDam = 0;
	public static int m_iRingCriProb = 0;
	public static int m_iCostumeCharm = 0;
	public static int m_iHeadCharm = 0;
	public static int m_iDecoCharm = 0;
	public static int m_iWingCharm = 0;
	/// <summary>
	/// Indexed [armor number, upgrade level]; armor numbers not listed in the rows stay 0 at every
	/// level.
	/// </summary>
	public static int[,] m_iWearUpHP = BuildWearUpHP();

	static int[,] BuildWearUpHP()
	{
		// 방어구 번호, +0 체력, 강화당 증가치
		int[][] rows =
		{
			new int[] {1, 10, 2},
			new int[] {21, 25, 3}, new int[] {22, 30, 3}, new int[] {23, 35, 3},
			new int[] {41, 50, 4}, new int[] {42, 60, 4},
		};

		// 101 rows cover armor numbers 0 to 100, and 12 columns cover levels 0 to 11.
		int[,] table = new int[101, 12];
		for(int i = 0; i < rows.Length; i++)
		{
			for(int j = 0; j < 12; j++)
			{
				// HP is base plus step times level, e.g. armor 22 at level 5 gives 30 + 3 × 5 =
				// 45.
				table[rows[i][0], j] = rows[i][1] + rows[i][2] * j;
			}
		}
		return table;
	}

	// 장착 번호 : 옷, 코스튬, 모자, 장식, 날개, 목걸이, 반지
	static public void SetWearEquipIndex(int _index) { EncryptedPlayerPrefs.SetInt("PLAYER_WEAR_INDEX", _index); }
	/// <summary>
	/// A getter returns whatever its matching setter last stored under the same key.
	/// </summary>
	static public int GetWearEquipIndex() { return EncryptedPlayerPrefs.GetInt("PLAYER_WEAR_INDEX"); }
	static public void SetCostumeEquipIndex(int _index) { EncryptedPlayerPrefs.SetInt("PLAYER_COSTUME_INDEX", _index); }
	static public int GetCostumeEquipIndex() { return EncryptedPlayerPrefs.GetInt("PLAYER_COSTUME_INDEX"); }
	static public void SetHeadEquipIndex(int _index) { EncryptedPlayerPrefs.SetInt("PLAYER_HEAD_INDEX", _index); }
	static public int GetHeadEquipIndex() { return EncryptedPlayerPrefs.GetInt("PLAYER_HEAD_INDEX"); }
	static public void SetDecoEquipIndex(int _index) { EncryptedPlayerPrefs.SetInt("PLAYER_DECO_INDEX", _index); }
	static public int GetDecoEquipIndex() { return EncryptedPlayerPrefs.GetInt("PLAYER_DECO_INDEX"); }
	static public void SetWingEquipIndex(int _index) { EncryptedPlayerPrefs.SetInt("PLAYER_WING_INDEX", _index); }
	static public int GetWingEquipIndex() { return EncryptedPlayerPrefs.GetInt("PLAYER_WING_INDEX"); }
	static public void SetNeckEquipIndex(int _index) { EncryptedPlayerPrefs.SetInt("PLAYER_NECK_INDEX", _index); }
	static public int GetNeckEquipIndex() { return EncryptedPlayerPrefs.GetInt("PLAYER_NECK_INDEX"); }
	static public void SetRingEquipIndex(int _index) { EncryptedPlayerPrefs.SetInt("PLAYER_RING_INDEX", _index); }
	static public int GetRingEquipIndex() { return EncryptedPlayerPrefs.GetInt("PLAYER_RING_INDEX"); }

	// 보유 개수 (강화레벨 + 1) : PLAYER_WEAR_01 ...
	static public void SetWearIndex(int _wearIndex, int _value)
	{
		// The key pads to two digits: 3 gives PLAYER_WEAR_03, while 105 stays PLAYER_WEAR_105.
		EncryptedPlayerPrefs.SetInt("PLAYER_WEAR_" + _wearIndex.ToString("00"), _value);
	}

	static public int GetWearIndex(int _wearIndex)
	{
		// Returns the stored count as it is; UpgradePopupBTN subtracts 1 from it to get the
		// upgrade level.
		return EncryptedPlayerPrefs.GetInt("PLAYER_WEAR_" + _wearIndex.ToString("00"));
	}
}
