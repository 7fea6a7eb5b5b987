/*
 * Holds the equipped weapon index and one stored integer per weapon index, all read and written
 * through EncryptedPlayerPrefs under keys that match the property names. It also holds public
 * static stat fields and an upgrade-damage table that is built when the class is first
 * initialized. SetWeaponEquipIndex and GetWeaponEquipIndex wrap the equipped-index key.
 * SetWeaponIndex and GetWeaponIndex route a sparse numeric weapon index to its own key. The damage
 * table uses the same weapon numbers as its first index for the rows it lists, and its second
 * index picks one of eleven upgrade values.
 */
using UnityEngine;

public class PlayerWeaponManager : MonoBehaviour 
{
    /// <summary>
    /// These stat fields live only in memory and are not stored through EncryptedPlayerPrefs. They
    /// start at 0 on each run and are shared by every caller until something assigns them.
    /// </summary>
    public static int m_iTempWeaponEquipIndex = 0;
	public static int m_iWeaponEquipType = 0;
	public static int m_iWeaponDamage = 0;
	public static int m_iWeaponAttackSpeed = 0;
	public static int m_iWeaponAttackRange = 0;
	public static float m_fWeaponCriProb = 0;
	public static int m_iWeaponCriDamage = 0;
	public static int m_iWeaponCollectDamage = 0;
	public static int m_iWeaponFishPower = 0;
	/// <summary>
	/// Filled once during static initialization of the class. Because the field is public and not
	/// readonly, other code can still replace it or edit its entries afterwards.
	/// </summary>
	public static int[,] m_iWeaponUpDamage = BuildWeaponUpDamage();

	/// <summary>
	/// Converts the jagged row list into a fixed 100 by 11 table indexed by [weapon index, upgrade
	/// step]. Rows that are not listed, such as index 4 or 50, stay all zeros, so a lookup there
	/// returns 0 rather than failing.
	/// </summary>
	static int[,] BuildWeaponUpDamage()
	{
		// First entry of each row is the weapon index, the rest are the upgrade damages.
		int[][] rows =
		{
			new int[] {1,6, 8, 10, 12, 14, 16, 18, 20, 22, 24, 26},
			new int[] {2,9, 11, 13, 15, 17, 19, 21, 23, 25, 27, 29},
			new int[] {3,12, 14, 16, 18, 20, 22, 24, 26, 28, 30, 32},

			new int[] {21,17, 20, 23, 26, 29, 32, 35, 38, 41, 44, 47},
			new int[] {22,22, 25, 28, 31, 34, 37, 40, 43, 46, 49, 52},
			new int[] {23,24, 26, 28, 30, 32, 34, 36, 38, 40, 42, 44},

			new int[] {41,33, 37, 41, 45, 49, 53, 57, 61, 65, 69, 73},
			new int[] {42,40, 44, 48, 52, 56, 60, 64, 68, 72, 76, 80},
			new int[] {43,41, 44, 47, 50, 53, 56, 59, 62, 65, 68, 71},

			new int[] {61,55, 60, 65, 70, 75, 80, 85, 90, 95, 100, 105},
			new int[] {62,65, 70, 75, 80, 85, 90, 95, 100, 105, 110, 115},
		};

		// The dimensions limit the data. A row's leading index must be 0 to 99, and a row may
		// carry at most 11 values after it. Otherwise the write below throws
		// IndexOutOfRangeException during class initialization, which makes the type unusable.
		int[,] table = new int[100, 11];
		for(int i = 0; i < rows.Length; i++)
		{
			// Starting j at 1 skips the leading index entry, and j - 1 shifts the values into
			// columns 0 to 10.
			for(int j = 1; j < rows[i].Length; j++)
			{
				// For example, the row {21, 17, 20, ..., 47} sets table[21,0] = 17, table[21,1] =
				// 20 and table[21,10] = 47. If two rows share a leading index, the later row
				// overwrites the earlier one.
				table[rows[i][0], j - 1] = rows[i][j];
			}
		}
		return table;
	}

	/// <summary>
    /// PLAYER_WEAPON_INDEX
    /// </summary>
    /// 
    static public int PLAYER_WEAPON_INDEX
    {
        // Writes the equipped index as given, with no check that it matches any weapon index
        // handled by SetWeaponIndex.
        set { EncryptedPlayerPrefs.SetInt("PLAYER_WEAPON_INDEX", value); }
        get { return EncryptedPlayerPrefs.GetInt("PLAYER_WEAPON_INDEX"); }
    }

	/// <summary>
	/// Thin wrapper over PLAYER_WEAPON_INDEX; calling it has the same effect as assigning the
	/// property directly.
	/// </summary>
	static public void SetWeaponEquipIndex(int _weaponIndex)
	{				
		PLAYER_WEAPON_INDEX = _weaponIndex;
	}	
	
	/// <summary>
	/// Reads the key on each call, so the result reflects the latest value written through
	/// SetWeaponEquipIndex or the property.
	/// </summary>
	static public int GetWeaponEquipIndex()
	{
		return PLAYER_WEAPON_INDEX;
	}		

	/// <summary>
    /// PLAYER_WEAPON_01
    /// </summary>
    /// 
    static public int PLAYER_WEAPON_01
    {
        set { EncryptedPlayerPrefs.SetInt("PLAYER_WEAPON_01", value); }
        get { return EncryptedPlayerPrefs.GetInt("PLAYER_WEAPON_01"); }
    }

    /// <summary>
    /// PLAYER_WEAPON_02
    /// </summary>
    /// 
    static public int PLAYER_WEAPON_02
    {
        set { EncryptedPlayerPrefs.SetInt("PLAYER_WEAPON_02", value); }
        get { return EncryptedPlayerPrefs.GetInt("PLAYER_WEAPON_02"); }
    }

    /// <summary>
    /// PLAYER_WEAPON_03
    /// </summary>
    /// 
    static public int PLAYER_WEAPON_03
    {
        set { EncryptedPlayerPrefs.SetInt("PLAYER_WEAPON_03", value); }
        get { return EncryptedPlayerPrefs.GetInt("PLAYER_WEAPON_03"); }
    }

    /// <summary>
    /// PLAYER_WEAPON_21
    /// </summary>
    /// 
    static public int PLAYER_WEAPON_21
    {
        set { EncryptedPlayerPrefs.SetInt("PLAYER_WEAPON_21", value); }
        get { return EncryptedPlayerPrefs.GetInt("PLAYER_WEAPON_21"); }
    }

    /// <summary>
    /// PLAYER_WEAPON_22
    /// </summary>
    /// 
    static public int PLAYER_WEAPON_22
    {
        set { EncryptedPlayerPrefs.SetInt("PLAYER_WEAPON_22", value); }
        get { return EncryptedPlayerPrefs.GetInt("PLAYER_WEAPON_22"); }
    }

    /// <summary>
    /// PLAYER_WEAPON_23
    /// </summary>
    /// 
    static public int PLAYER_WEAPON_23
    {
        set { EncryptedPlayerPrefs.SetInt("PLAYER_WEAPON_23", value); }
        get { return EncryptedPlayerPrefs.GetInt("PLAYER_WEAPON_23"); }
    }

    /// <summary>
    /// PLAYER_WEAPON_41
    /// </summary>
    /// 
    static public int PLAYER_WEAPON_41
    {
        set { EncryptedPlayerPrefs.SetInt("PLAYER_WEAPON_41", value); }
        get { return EncryptedPlayerPrefs.GetInt("PLAYER_WEAPON_41"); }
    }

    /// <summary>
    /// PLAYER_WEAPON_42
    /// </summary>
    /// 
    static public int PLAYER_WEAPON_42
    {
        set { EncryptedPlayerPrefs.SetInt("PLAYER_WEAPON_42", value); }
        get { return EncryptedPlayerPrefs.GetInt("PLAYER_WEAPON_42"); }
    }  

    /// <summary>
    /// PLAYER_WEAPON_43
    /// </summary>
    /// 
    static public int PLAYER_WEAPON_43
    {
        set { EncryptedPlayerPrefs.SetInt("PLAYER_WEAPON_43", value); }
        get { return EncryptedPlayerPrefs.GetInt("PLAYER_WEAPON_43"); }
    }

    /// <summary>
    /// PLAYER_WEAPON_61
    /// </summary>
    /// 
    static public int PLAYER_WEAPON_61
    {
        set { EncryptedPlayerPrefs.SetInt("PLAYER_WEAPON_61", value); }
        get { return EncryptedPlayerPrefs.GetInt("PLAYER_WEAPON_61"); }
    }

    /// <summary>
    /// PLAYER_WEAPON_62
    /// </summary>
    /// 
    static public int PLAYER_WEAPON_62
    {
        set { EncryptedPlayerPrefs.SetInt("PLAYER_WEAPON_62", value); }
        get { return EncryptedPlayerPrefs.GetInt("PLAYER_WEAPON_62"); }
    }


    /// <summary>
    /// PLAYER_WEAPON_101
    /// </summary>
    /// 
    static public int PLAYER_WEAPON_101
    {
        // Indices from 101 upward have stored values but fall outside the 100-row damage table, so
        // they must not be used as its first index.
        set { EncryptedPlayerPrefs.SetInt("PLAYER_WEAPON_101", value); }
        get { return EncryptedPlayerPrefs.GetInt("PLAYER_WEAPON_101"); }
    }

    /// <summary>
    /// PLAYER_WEAPON_102
    /// </summary>
    /// 
    static public int PLAYER_WEAPON_102
    {
        set { EncryptedPlayerPrefs.SetInt("PLAYER_WEAPON_102", value); }
        get { return EncryptedPlayerPrefs.GetInt("PLAYER_WEAPON_102"); }
    }

    /// <summary>
    /// PLAYER_WEAPON_111
    /// </summary>
    /// 
    static public int PLAYER_WEAPON_111
    {
        set { EncryptedPlayerPrefs.SetInt("PLAYER_WEAPON_111", value); }
        get { return EncryptedPlayerPrefs.GetInt("PLAYER_WEAPON_111"); }
    }

    /// <summary>
    /// PLAYER_WEAPON_112
    /// </summary>
    /// 
    static public int PLAYER_WEAPON_112
    {
        set { EncryptedPlayerPrefs.SetInt("PLAYER_WEAPON_112", value); }
        get { return EncryptedPlayerPrefs.GetInt("PLAYER_WEAPON_112"); }
    }

    /// <summary>
    /// PLAYER_WEAPON_121
    /// </summary>
    /// 
    static public int PLAYER_WEAPON_121
    {
        set { EncryptedPlayerPrefs.SetInt("PLAYER_WEAPON_121", value); }
        get { return EncryptedPlayerPrefs.GetInt("PLAYER_WEAPON_121"); }
    }


    /// <summary>
    /// PLAYER_WEAPON_151
    /// </summary>
    /// 
    static public int PLAYER_WEAPON_151
    {
        set { EncryptedPlayerPrefs.SetInt("PLAYER_WEAPON_151", value); }
        get { return EncryptedPlayerPrefs.GetInt("PLAYER_WEAPON_151"); }
    }

    /// <summary>
    /// PLAYER_WEAPON_152
    /// </summary>
    /// 
    static public int PLAYER_WEAPON_152
    {
        set { EncryptedPlayerPrefs.SetInt("PLAYER_WEAPON_152", value); }
        get { return EncryptedPlayerPrefs.GetInt("PLAYER_WEAPON_152"); }
    }

    /// <summary>
    /// PLAYER_WEAPON_161
    /// </summary>
    /// 
    static public int PLAYER_WEAPON_161
    {
        set { EncryptedPlayerPrefs.SetInt("PLAYER_WEAPON_161", value); }
        get { return EncryptedPlayerPrefs.GetInt("PLAYER_WEAPON_161"); }
    }

    /// <summary>
    /// PLAYER_WEAPON_162
    /// </summary>
    /// 
    static public int PLAYER_WEAPON_162
    {
        set { EncryptedPlayerPrefs.SetInt("PLAYER_WEAPON_162", value); }
        get { return EncryptedPlayerPrefs.GetInt("PLAYER_WEAPON_162"); }
    }

    /// <summary>
    /// PLAYER_WEAPON_171
    /// </summary>
    /// 
    static public int PLAYER_WEAPON_171
    {
        set { EncryptedPlayerPrefs.SetInt("PLAYER_WEAPON_171", value); }
        get { return EncryptedPlayerPrefs.GetInt("PLAYER_WEAPON_171"); }
    }

    /// <summary>
    /// PLAYER_WEAPON_201
    /// </summary>
    /// 
    static public int PLAYER_WEAPON_201
    {
        set { EncryptedPlayerPrefs.SetInt("PLAYER_WEAPON_201", value); }
        get { return EncryptedPlayerPrefs.GetInt("PLAYER_WEAPON_201"); }
    }

    /// <summary>
    /// PLAYER_WEAPON_202
    /// </summary>
    /// 
    static public int PLAYER_WEAPON_202
    {
        set { EncryptedPlayerPrefs.SetInt("PLAYER_WEAPON_202", value); }
        get { return EncryptedPlayerPrefs.GetInt("PLAYER_WEAPON_202"); }
    }

    /// <summary>
    /// PLAYER_WEAPON_211
    /// </summary>
    /// 
    static public int PLAYER_WEAPON_211
    {
        set { EncryptedPlayerPrefs.SetInt("PLAYER_WEAPON_211", value); }
        get { return EncryptedPlayerPrefs.GetInt("PLAYER_WEAPON_211"); }
    }

    /// <summary>
    /// PLAYER_WEAPON_212
    /// </summary>
    /// 
    static public int PLAYER_WEAPON_212
    {
        set { EncryptedPlayerPrefs.SetInt("PLAYER_WEAPON_212", value); }
        get { return EncryptedPlayerPrefs.GetInt("PLAYER_WEAPON_212"); }
    }

    /// <summary>
    /// PLAYER_WEAPON_221
    /// </summary>
    /// 
    static public int PLAYER_WEAPON_221
    {
        set { EncryptedPlayerPrefs.SetInt("PLAYER_WEAPON_221", value); }
        get { return EncryptedPlayerPrefs.GetInt("PLAYER_WEAPON_221"); }
    }


	/// <summary>
	/// Stores a value for one weapon index. Unlike SetUseItemIndex in PlayerUseItemManager, the
	/// value is not clamped, so negatives are stored as given.
	/// </summary>
	static public void SetWeaponIndex(int _weaponIndex, int _value)
	{
		// There is no default branch, so an index with no case, such as 4 or 100, is ignored
		// without any error.
		switch(_weaponIndex)
		{
		// A new weapon index needs its own property, a case here and a case in GetWeaponIndex. A
		// matching upgrade-damage row is separate and is only possible for indices below 100.
		case 1:
			PLAYER_WEAPON_01 = _value;
			break;
		case 2:
			PLAYER_WEAPON_02 = _value;
			break;
		case 3:
			PLAYER_WEAPON_03 = _value;
			break;
		case 21:
			PLAYER_WEAPON_21 = _value;
			break;
		case 22:
			PLAYER_WEAPON_22 = _value;
			break;
		case 23:
			PLAYER_WEAPON_23 = _value;
			break;
		case 41:
			PLAYER_WEAPON_41 = _value;
			break;
		case 42:
			PLAYER_WEAPON_42 = _value;
			break;
		case 43:
			PLAYER_WEAPON_43 = _value;
			break;
		case 61:
			PLAYER_WEAPON_61 = _value;
			break;
		case 62:
			PLAYER_WEAPON_62 = _value;
			break;
		case 101:
			PLAYER_WEAPON_101 = _value;
			break;
		case 102:
			PLAYER_WEAPON_102 = _value;
			break;
		case 111:
			PLAYER_WEAPON_111 = _value;
			break;
		case 112:
			PLAYER_WEAPON_112 = _value;
			break;
		case 121:
			PLAYER_WEAPON_121 = _value;
			break;
		case 151:
			PLAYER_WEAPON_151 = _value;
			break;
		case 152:
			PLAYER_WEAPON_152 = _value;
			break;
		case 161:
			PLAYER_WEAPON_161 = _value;
			break;
		case 162:
			PLAYER_WEAPON_162 = _value;
			break;
		case 171:
			PLAYER_WEAPON_171 = _value;
			break;
		case 201:
			PLAYER_WEAPON_201 = _value;
			break;
		case 202:
			PLAYER_WEAPON_202 = _value;
			break;
		case 211:
			PLAYER_WEAPON_211 = _value;
			break;
		case 212:
			PLAYER_WEAPON_212 = _value;
			break;
		case 221:
			PLAYER_WEAPON_221 = _value;
			break;
		}
		
	}

	/// <summary>
	/// Reads the stored value for a weapon index, using the same case list as SetWeaponIndex.
	/// </summary>
	static public int GetWeaponIndex(int _weaponIndex)
	{
		switch(_weaponIndex)
		{
		case 1:
			return PLAYER_WEAPON_01;
		case 2:
			return PLAYER_WEAPON_02;
		case 3:
			return PLAYER_WEAPON_03;
		case 21:
			return PLAYER_WEAPON_21;
		case 22:
			return PLAYER_WEAPON_22;
		case 23:
			return PLAYER_WEAPON_23;
		case 41:
			return PLAYER_WEAPON_41;
		case 42:
			return PLAYER_WEAPON_42;
		case 43:
			return PLAYER_WEAPON_43;
		case 61:
			return PLAYER_WEAPON_61;
		case 62:
			return PLAYER_WEAPON_62;
		case 101:
			return PLAYER_WEAPON_101;
		case 102:
			return PLAYER_WEAPON_102;
		case 111:
			return PLAYER_WEAPON_111;
		case 112:
			return PLAYER_WEAPON_112;
		case 121:
			return PLAYER_WEAPON_121;
		case 151:
			return PLAYER_WEAPON_151;
		case 152:
			return PLAYER_WEAPON_152;
		case 161:
			return PLAYER_WEAPON_161;
		case 162:
			return PLAYER_WEAPON_162;
		case 171:
			return PLAYER_WEAPON_171;
		case 201:
			return PLAYER_WEAPON_201;
		case 202:
			return PLAYER_WEAPON_202;
		case 211:
			return PLAYER_WEAPON_211;
		case 212:
			return PLAYER_WEAPON_212;
		case 221:
			return PLAYER_WEAPON_221;
		}
		
		// Unknown indices fall through to 0, so from the result alone a caller cannot tell an
		// unknown index from a known one whose stored value is 0.
		return 0;
	}
}
