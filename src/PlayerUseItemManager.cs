/*
 * Keeps integer counters keyed by item index, each stored through EncryptedPlayerPrefs under a key
 * that matches its property name. Callers go through SetUseItemIndex and GetUseItemIndex, which
 * turn a numeric item index into the matching static property. The properties have no backing
 * field, so every read and write goes straight to EncryptedPlayerPrefs. The index numbers are
 * sparse, so only the listed case values reach storage; any other index is ignored on write and
 * reads back as zero.
 */
using UnityEngine;

/// <summary>
/// Derives from MonoBehaviour but holds no instance state; all members are static and can be used
/// without a scene object.
/// </summary>
public class PlayerUseItemManager : MonoBehaviour 
{
    /// <summary>
    /// PLAYER_USEITEM_01
    /// </summary>
    /// 
    static public int PLAYER_USEITEM_01
    {
        // The setter writes the value as given, so a direct assignment can store a negative
        // number; the clamp to zero exists only in SetUseItemIndex.
        set { EncryptedPlayerPrefs.SetInt("PLAYER_USEITEM_01", value); }
        // Reads through on every access with no cached copy, so a value written under the same key
        // is seen on the next read.
        get { return EncryptedPlayerPrefs.GetInt("PLAYER_USEITEM_01"); }
    }

    /// <summary>
    /// PLAYER_USEITEM_02
    /// </summary>
    /// 
    static public int PLAYER_USEITEM_02
    {
        set { EncryptedPlayerPrefs.SetInt("PLAYER_USEITEM_02", value); }
        get { return EncryptedPlayerPrefs.GetInt("PLAYER_USEITEM_02"); }
    }

    /// <summary>
    /// PLAYER_USEITEM_03
    /// </summary>
    /// 
    static public int PLAYER_USEITEM_03
    {
        set { EncryptedPlayerPrefs.SetInt("PLAYER_USEITEM_03", value); }
        get { return EncryptedPlayerPrefs.GetInt("PLAYER_USEITEM_03"); }
    }

    /// <summary>
    /// PLAYER_USEITEM_11
    /// </summary>
    /// 
    static public int PLAYER_USEITEM_11
    {
        set { EncryptedPlayerPrefs.SetInt("PLAYER_USEITEM_11", value); }
        get { return EncryptedPlayerPrefs.GetInt("PLAYER_USEITEM_11"); }
    }

    /// <summary>
    /// PLAYER_USEITEM_15
    /// </summary>
    /// 
    static public int PLAYER_USEITEM_15
    {
        set { EncryptedPlayerPrefs.SetInt("PLAYER_USEITEM_15", value); }
        get { return EncryptedPlayerPrefs.GetInt("PLAYER_USEITEM_15"); }
    }

    /// <summary>
    /// PLAYER_USEITEM_31
    /// </summary>
    /// 
    static public int PLAYER_USEITEM_31
    {
        set { EncryptedPlayerPrefs.SetInt("PLAYER_USEITEM_31", value); }
        get { return EncryptedPlayerPrefs.GetInt("PLAYER_USEITEM_31"); }
    }

    /// <summary>
    /// PLAYER_USEITEM_32
    /// </summary>
    /// 
    static public int PLAYER_USEITEM_32
    {
        set { EncryptedPlayerPrefs.SetInt("PLAYER_USEITEM_32", value); }
        get { return EncryptedPlayerPrefs.GetInt("PLAYER_USEITEM_32"); }
    }

    /// <summary>
    /// PLAYER_USEITEM_33
    /// </summary>
    /// 
    static public int PLAYER_USEITEM_33
    {
        set { EncryptedPlayerPrefs.SetInt("PLAYER_USEITEM_33", value); }
        get { return EncryptedPlayerPrefs.GetInt("PLAYER_USEITEM_33"); }
    }

    /// <summary>
    /// PLAYER_USEITEM_35
    /// </summary>
    /// 
    static public int PLAYER_USEITEM_35
    {
        set { EncryptedPlayerPrefs.SetInt("PLAYER_USEITEM_35", value); }
        get { return EncryptedPlayerPrefs.GetInt("PLAYER_USEITEM_35"); }
    }

    /// <summary>
    /// PLAYER_USEITEM_36
    /// </summary>
    /// 
    static public int PLAYER_USEITEM_36
    {
        set { EncryptedPlayerPrefs.SetInt("PLAYER_USEITEM_36", value); }
        get { return EncryptedPlayerPrefs.GetInt("PLAYER_USEITEM_36"); }
    }

    /// <summary>
    /// PLAYER_USEITEM_41
    /// </summary>
    /// 
    static public int PLAYER_USEITEM_41
    {
        set { EncryptedPlayerPrefs.SetInt("PLAYER_USEITEM_41", value); }
        get { return EncryptedPlayerPrefs.GetInt("PLAYER_USEITEM_41"); }
    }

    /// <summary>
    /// PLAYER_USEITEM_42
    /// </summary>
    /// 
    static public int PLAYER_USEITEM_42
    {
        set { EncryptedPlayerPrefs.SetInt("PLAYER_USEITEM_42", value); }
        get { return EncryptedPlayerPrefs.GetInt("PLAYER_USEITEM_42"); }
    }

    /// <summary>
    /// PLAYER_USEITEM_43
    /// </summary>
    /// 
    static public int PLAYER_USEITEM_43
    {
        set { EncryptedPlayerPrefs.SetInt("PLAYER_USEITEM_43", value); }
        get { return EncryptedPlayerPrefs.GetInt("PLAYER_USEITEM_43"); }
    }

    /// <summary>
    /// PLAYER_USEITEM_44
    /// </summary>
    /// 
    static public int PLAYER_USEITEM_44
    {
        set { EncryptedPlayerPrefs.SetInt("PLAYER_USEITEM_44", value); }
        get { return EncryptedPlayerPrefs.GetInt("PLAYER_USEITEM_44"); }
    }

    /// <summary>
    /// PLAYER_USEITEM_45
    /// </summary>
    /// 
    static public int PLAYER_USEITEM_45
    {
        set { EncryptedPlayerPrefs.SetInt("PLAYER_USEITEM_45", value); }
        get { return EncryptedPlayerPrefs.GetInt("PLAYER_USEITEM_45"); }
    }

    /// <summary>
    /// PLAYER_USEITEM_46
    /// </summary>
    /// 
    static public int PLAYER_USEITEM_46
    {
        set { EncryptedPlayerPrefs.SetInt("PLAYER_USEITEM_46", value); }
        get { return EncryptedPlayerPrefs.GetInt("PLAYER_USEITEM_46"); }
    }

    /// <summary>
    /// PLAYER_USEITEM_47
    /// </summary>
    /// 
    static public int PLAYER_USEITEM_47
    {
        set { EncryptedPlayerPrefs.SetInt("PLAYER_USEITEM_47", value); }
        get { return EncryptedPlayerPrefs.GetInt("PLAYER_USEITEM_47"); }
    }

    /// <summary>
    /// PLAYER_USEITEM_48
    /// </summary>
    /// 
    static public int PLAYER_USEITEM_48
    {
        set { EncryptedPlayerPrefs.SetInt("PLAYER_USEITEM_48", value); }
        get { return EncryptedPlayerPrefs.GetInt("PLAYER_USEITEM_48"); }
    }

    /// <summary>
    /// PLAYER_USEITEM_51
    /// </summary>
    /// 
    static public int PLAYER_USEITEM_51
    {
        set { EncryptedPlayerPrefs.SetInt("PLAYER_USEITEM_51", value); }
        get { return EncryptedPlayerPrefs.GetInt("PLAYER_USEITEM_51"); }
    }

    /// <summary>
    /// PLAYER_USEITEM_52
    /// </summary>
    /// 
    static public int PLAYER_USEITEM_52
    {
        set { EncryptedPlayerPrefs.SetInt("PLAYER_USEITEM_52", value); }
        get { return EncryptedPlayerPrefs.GetInt("PLAYER_USEITEM_52"); }
    }

    /// <summary>
    /// PLAYER_USEITEM_53
    /// </summary>
    /// 
    static public int PLAYER_USEITEM_53
    {
        set { EncryptedPlayerPrefs.SetInt("PLAYER_USEITEM_53", value); }
        get { return EncryptedPlayerPrefs.GetInt("PLAYER_USEITEM_53"); }
    }

	/// <summary>
	/// Stores a value for one item index after clamping it to be non-negative. The index must equal
	/// a case value exactly and is used as written, so 1 selects PLAYER_USEITEM_01 and 11 selects
	/// PLAYER_USEITEM_11.
	/// </summary>
	static public void SetUseItemIndex(int _itemIndex, int _value)
	{
		// Zero and negatives both become 0, so SetUseItemIndex(32, -5) stores 0 under
		// PLAYER_USEITEM_32; positive values pass through unchanged.
		if(_value <= 0)
		{
			_value = 0;
		}

		// There is no default branch, so an index such as 4 or 12 matches nothing and the call
		// returns without writing or reporting anything.
		switch(_itemIndex)
		{
		// Each case writes exactly one key. A new item index needs its own property, a case here
		// and a case in GetUseItemIndex, or the two methods stop matching each other.
		case 1:
			PLAYER_USEITEM_01 = _value;
			break;
		case 2:
			PLAYER_USEITEM_02 = _value;
			break;
		case 3:
			PLAYER_USEITEM_03 = _value;
			break;
		case 11:
			PLAYER_USEITEM_11 = _value;
			break;
		case 15:
			PLAYER_USEITEM_15 = _value;
			break;
		case 31:
			PLAYER_USEITEM_31 = _value;
			break;
		case 32:
			PLAYER_USEITEM_32 = _value;
			break;
		case 33:
			PLAYER_USEITEM_33 = _value;
			break;
		case 35:
			PLAYER_USEITEM_35 = _value;
			break;
		case 36:
			PLAYER_USEITEM_36 = _value;
			break;
		case 41:
			PLAYER_USEITEM_41 = _value;
			break;
		case 42:
			PLAYER_USEITEM_42 = _value;
			break;
		case 43:
			PLAYER_USEITEM_43 = _value;
			break;
		case 44:
			PLAYER_USEITEM_44 = _value;
			break;
		case 45:
			PLAYER_USEITEM_45 = _value;
			break;
		case 46:
			PLAYER_USEITEM_46 = _value;
			break;
		case 47:
			PLAYER_USEITEM_47 = _value;
			break;
		case 48:
			PLAYER_USEITEM_48 = _value;
			break;
		case 51:
			PLAYER_USEITEM_51 = _value;
			break;
		case 52:
			PLAYER_USEITEM_52 = _value;
			break;
		case 53:
			PLAYER_USEITEM_53 = _value;
			break;
		}	
	}

	
	/// <summary>
	/// Returns the stored value for an item index, using the same case mapping as SetUseItemIndex.
	/// </summary>
	static public int GetUseItemIndex(int _itemIndex)
	{
		// Each matching case returns at once, so the lookup reads only the one key it selects.
		switch(_itemIndex)
		{
		case 1:
			return PLAYER_USEITEM_01;
		case 2:
			return PLAYER_USEITEM_02;
		case 3:
			return PLAYER_USEITEM_03;
		case 11:
			return PLAYER_USEITEM_11;
		case 15:
			return PLAYER_USEITEM_15;
		case 31:
			return PLAYER_USEITEM_31;
		case 32:
			return PLAYER_USEITEM_32;
		case 33:
			return PLAYER_USEITEM_33;
		case 35:
			return PLAYER_USEITEM_35;
		case 36:
			return PLAYER_USEITEM_36;
		case 41:
			return PLAYER_USEITEM_41;
		case 42:
			return PLAYER_USEITEM_42;
		case 43:
			return PLAYER_USEITEM_43;
		case 44:
			return PLAYER_USEITEM_44;
		case 45:
			return PLAYER_USEITEM_45;
		case 46:
			return PLAYER_USEITEM_46;
		case 47:
			return PLAYER_USEITEM_47;
		case 48:
			return PLAYER_USEITEM_48;
		case 51:
			return PLAYER_USEITEM_51;
		case 52:
			return PLAYER_USEITEM_52;
		case 53:
			return PLAYER_USEITEM_53;
		}	
		
		// Reached only for an index with no case; returning 0 makes an unknown index look the same
		// as a known one whose stored value is 0.
		return 0;
	}	
}
